/*
 * Builds two super-admin dashboard charts from the last seven days of data. GoalTypeSplit loads
 * categories grouped by goal type, together with their recent active goals, and then counts those
 * goals per calendar day into one DTO per day, oldest day first. UsersCountry counts recent active
 * top-level users for each stored time zone and turns each zone into a country name. Both methods
 * rethrow any exception unchanged.
 */
using AutoMapper;
using EzGoalTracker.Dtos.AdminDashboardDtos;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using Hangfire;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.SuperAdmin.Dashboard
{
    public partial class SuperAdminDashboardRepository : ISuperAdminDashboardRepository
    {
        public async Task<List<ViewStatiscticsGraphDto>> GoalTypeSplit()
        {
            try
            {
                var currentDate = DateTime.Now;
                // The cutoff keeps the current time of day, so at 15:00 the window starts at 15:00
                // seven days earlier.
                var sevenDaysAgo = currentDate.AddDays(-7);

                // Categories are grouped by their GoalType, and the goals of every category with
                // that type are flattened into one list, keeping only active goals created since
                // the cutoff.
                var goalStatistics = await _dbContext.Categories
                        .Include(cat => cat.Goals)
                        .GroupBy(x => x.GoalType)
                        .Select(goals => new
                        {
                            goalType = goals.Key.Name,
                            goals = goals
                                .SelectMany(cat => cat.Goals
                                    .Where(g => g.CreatedAt >= sevenDaysAgo && g.IsActive == true))
                                .ToList()
                        })
                        .ToListAsync();



                List<ViewStatiscticsGraphDto> goalData = new List<ViewStatiscticsGraphDto>();
                // i runs from 0 to 6, giving today and the six days before it, so goals from the
                // seventh day back are loaded but no day counts them.
                for (int i = 0; i < 7; i++)
                {
                    var currentDay = currentDate.AddDays(-i);
                    var dayName = currentDay.ToString("dddd");
                    ViewStatiscticsGraphDto dayData = new ViewStatiscticsGraphDto
                    {
                        DayName = dayName,
                        SpirtualCounts = 0,
                        MentalCounts = 0,
                        MaterialCounts = 0,
                        PhysicaCounts = 0,
                    };

                    foreach (var category in goalStatistics)
                    {
                        // Only these four names are counted, and a goal type with any other name
                        // adds nothing. Matching compares dates only, so a goal created at 23:59
                        // on Monday counts toward Monday.
                        switch (category.goalType)
                        {
                            case "Spiritual":
                                dayData.SpirtualCounts += category.goals.Count(g => g.CreatedAt.Date == currentDay.Date);
                                break;

                            case "Mental":
                                dayData.MentalCounts += category.goals.Count(g => g.CreatedAt.Date == currentDay.Date);
                                break;

                            case "Material":
                                dayData.MaterialCounts += category.goals.Count(g => g.CreatedAt.Date == currentDay.Date);
                                break;

                            case "Physical":
                                dayData.PhysicaCounts += category.goals.Count(g => g.CreatedAt.Date == currentDay.Date);
                                break;
                        }
                    }

                    goalData.Add(dayData);
                }

                // Days were added newest first, so reversing puts today last; run on a Wednesday,
                // the list reads Thursday through Wednesday.
                goalData.Reverse();
                return goalData;
            }
            catch (Exception)
            {

                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        public async Task<List<ViewUserStatsGraph>> UsersCountry()
        {
            try
            {
                var currentDate = DateTime.Now;
                var sevenDaysAgo = currentDate.AddDays(-7);

                // Skips the super-admin key user, users with a ParentId and users with no time
                // zone, and grouping yields one row per distinct TimeZone value.
                var users = await _dbContext.Users
                .Where(user => user.Id != SuperAdminData.SuperAdmin_Key &&
                               user.ParentId == null &&
                               user.CreatedAt >= sevenDaysAgo &&
                               user.Status == UserStatuses.Active &&
                               !string.IsNullOrEmpty(user.TimeZone))
                .GroupBy(user => user.TimeZone)
                .Select(group => new
                {
                    TimeZone = group.Key,
                    Users = group.ToList()
                })
                    .ToListAsync();

                // Entries are not merged by country, so if two zones give the same name, both
                // appear with separate counts.
                var statistics = users.Select(group =>
                         new ViewUserStatsGraph
                         {
                             CountryName = TimeLocalization.GetCountryNameFromTimeZone(group.TimeZone),
                             UserCount = group.Users.Count()
                         }).ToList();

                return statistics;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}

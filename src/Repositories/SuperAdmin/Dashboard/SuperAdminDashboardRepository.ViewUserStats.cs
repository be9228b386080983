/*
 * Counts active top-level accounts created in the last 365 days for a dashboard graph. It skips
 * the super-admin account and users with an empty time zone, groups the rest by time zone in the
 * database query, and labels each group with a country name derived from that zone.
 */
using Microsoft.EntityFrameworkCore;
using AutoMapper;
using System.Text.Json;
using EzGoalTracker.Models;
using EzGoalTracker.Dtos;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Enums.Users;
using static EzGoalTracker.Utils.Helper.TimeLocalization;
using static EzGoalTracker.Utils.Helper.RepositoryHelper;
using EzGoalTracker.Dtos.AdminDashboardDtos;
using System.Dynamic;
using Microsoft.VisualBasic;
using Hangfire;

namespace EzGoalTracker.Repositories.SuperAdmin.Dashboard
{

    public partial class SuperAdminDashboardRepository : ISuperAdminDashboardRepository
    {

        public async Task<List<ViewUserStatsGraph>> ViewUserStats()
        {
            try
            {
                // The cutoff uses server local time and a fixed 365 days, so it is not a calendar
                // year.
                var now = DateTime.Now;
                var oneYearAgo = now.AddDays(-365);

                // Fetch users grouped by TimeZone
                var users = await _dbContext.Users
                    .Where(user =>
                        user.Id != SuperAdminData.SuperAdmin_Key &&
                        user.ParentId == null &&
                        user.CreatedAt >= oneYearAgo &&
                        user.Status == UserStatuses.Active &&
                        !string.IsNullOrEmpty(user.TimeZone))
                    .GroupBy(user => user.TimeZone)
                    .Select(group => new
                    {
                        TimeZone = group.Key,
                        Users = group.ToList()
                    })
                    .ToListAsync();

                // Transform data directly into the desired output format
                var transformedData = users.Select(group => new ViewUserStatsGraph
                {
                    CountryName =GetCountryNameFromTimeZone(group.TimeZone),
                    UserCount = group.Users.Count()
                }).ToList();

                // There is one entry per distinct time-zone string, so two zones resolving to the
                // same country give separate entries. If no users match, the list is empty.
                return transformedData;
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace preserved.
                throw;
            }
        }
    }

}

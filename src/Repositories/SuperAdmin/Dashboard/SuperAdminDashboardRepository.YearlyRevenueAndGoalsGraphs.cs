using AutoMapper;
using EzGoalTracker.Dtos.AdminDashboardDtos;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Global;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Identity;
using System.Security.Policy;
using System.Collections.Generic;
using Serilog;
using Microsoft.AspNetCore.Mvc;
namespace EzGoalTracker.Repositories.SuperAdmin.Dashboard
{
    public partial class SuperAdminDashboardRepository : ISuperAdminDashboardRepository
    {
        public async Task<List<ViewRevenueGraph>> GetRevenueGraph()
        {
            try
            {
                var expectedRevenueData = new List<ViewRevenueGraph>();
                // Define the start and end dates for the last 12 months
                var startDate = DateTime.Today.AddMonths(-11); // Includes the current month
                // Only paid payments of type 1 are loaded. EF.Functions.DateDiffMonth runs in the
                // database, so the month filter is applied before any rows are materialized.
                var paymentsData = await _dbContext.Payments
                    .Where(p => p.IsPaid == true && (int)p.PayementType == 1 && EF.Functions.DateDiffMonth(startDate.Date,
                            p.CreatedAt.Date) >= 0) // Last 12 months
                    .ToListAsync();


                // Months run newest first, starting from the current moment, so entry 0 is this
                // month. This list is not reversed, unlike the one in GetGoalsGraph, so the
                // revenue graph is returned newest to oldest.
                var monthsRange = Enumerable.Range(0, 12).Select(i => DateTime.Now.AddMonths(-i)).ToList();
                // Each month entry is given the loaded payments created in that calendar month.
                var monthlyData = monthsRange.Select(date => new
                {
                    Date = date,
                    Payments = paymentsData.Where(p => p.CreatedAt.Year == date.Year && p.CreatedAt.Month == date.Month).ToList()
                }).ToList();

                // Amount is declared outside the loop and is set again for each month from that
                // month's account count.
                int Amount = 0;
                foreach (var group in monthlyData)
                {
                    // Counts root accounts (ParentId is null) with status 1 created before one
                    // month after the loop date, excluding the super admin. This runs one database
                    // query per month, twelve in all.
                    var usersCount = await _dbContext.Users
                        .Where(u => u.Id != SuperAdminData.SuperAdmin_Key
                                    && u.ParentId == null
                                    && u.CreatedAt.Date < group.Date.AddMonths(1)
                                    && (int)u.Status == 1)
                        .Select(u => u.Id)
                        .Distinct()
                        .CountAsync();

                    // Each counted account adds 100. For example, 30 accounts in the first month
                    // and 28 in the next give 3000, then 2800.
                    Amount = usersCount * 100;

                    var userCount = group.Payments?.Select(p => p.UserId).Distinct().Count() ?? 1;
                    int AvgPaymentPerUser = userCount != 0 ? Amount / userCount : 0;

                    var data = new ViewRevenueGraph
                    {
                        Date = group.Date,
                        DayName = $"{group.Date:MMM yyyy}",
                        PaymentsAmount = group.Payments?.Sum(p => p.Amount) ?? 0,
                        ExpectedRevenue = Amount
                    };
                    expectedRevenueData.Add(data);
                }

                return expectedRevenueData;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<List<ViewStatiscticsGraphDto>> GetGoalsGraph()
        {
            try
            {
                // Get the current date
                DateTime currentDate = DateTime.Now;

                // Calculate the start date of the last year (11 months before the current month)
                DateTime lastYearStartDate = currentDate.Date.AddDays(1 - currentDate.Day).AddMonths(-11);

                // Fetch the categories and group by goal type
                var categoryGoalTypes = await _dbContext.Categories
                    .Include(cat => cat.Goals)
                    .GroupBy(x => x.GoalType) // Group by goal type
                    .Select(goals => new
                    {
                        goalType = goals.Key.Name, // Goal type name
                        goals = goals.SelectMany(cat => cat.Goals.Where(g => g.CreatedAt >= lastYearStartDate && g.IsActive == true)).ToList() // Filter goals by creation date and active status
                    })
                    .ToListAsync();

                var statisticsData = new List<ViewStatiscticsGraphDto>();

                // i = 0 is the current month and i = 11 is eleven months back. The reverse after
                // the loop puts the oldest month first.
                for (int i = 0; i < 12; i++)
                {
                    // Calculate the start and end of the current month in the loop
                    DateTime currentMonthStart = currentDate.Date.AddDays(1 - currentDate.Day).AddMonths(-i); // Start of the current month in the loop
                    // This is the last calendar day of the month. The comparisons below use
                    // CreatedAt.Date, so goals created at any time on that day still count.
                    DateTime currentMonthEnd = currentMonthStart.AddMonths(1).AddDays(-1); // End of the current month in the loop

                    // Create a new statistics object for the current month
                    var currentMonthData = new ViewStatiscticsGraphDto
                    {
                        DayName = $"{currentMonthStart:MMM yyyy}", // Format the month as "MMM yyyy"
                        SpirtualCounts = 0,
                        MentalCounts = 0,
                        MaterialCounts = 0,
                        PhysicaCounts = 0
                    };

                    // Loop through each goal type group
                    foreach (var group in categoryGoalTypes)
                    {
                        // Use a switch statement to handle different goal types
                        switch (group.goalType)
                        {
                            // Goal type names must match these strings exactly, case included, or
                            // the goals fall through to default.
                            case "Spiritual":
                                currentMonthData.SpirtualCounts += group.goals.Count(g => g.CreatedAt.Date >= currentMonthStart && g.CreatedAt.Date <= currentMonthEnd);
                                break;

                            case "Mental":
                                currentMonthData.MentalCounts += group.goals.Count(g => g.CreatedAt.Date >= currentMonthStart && g.CreatedAt.Date <= currentMonthEnd);
                                break;

                            case "Material":
                                currentMonthData.MaterialCounts += group.goals.Count(g => g.CreatedAt.Date >= currentMonthStart && g.CreatedAt.Date <= currentMonthEnd);
                                break;

                            case "Physical":
                                currentMonthData.PhysicaCounts += group.goals.Count(g => g.CreatedAt.Date >= currentMonthStart && g.CreatedAt.Date <= currentMonthEnd);
                                break;

                            // Goal types with any other name are left out of the monthly counts.
                            default:
                                break;
                        }
                    }

                    // Add the current month's statistics object to the list
                    statisticsData.Add(currentMonthData);
                }

                // Reverse the list to display months from oldest to newest
                statisticsData.Reverse();
                return statisticsData;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }














}

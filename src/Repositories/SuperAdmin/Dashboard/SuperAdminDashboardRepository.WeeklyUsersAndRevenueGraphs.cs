/*
 * Builds two super-admin dashboard graphs from the database context. ViewUsersStatsGraph counts
 * active top-level users created in the last 30 days, grouped by time zone and labelled with a
 * country name. ViewRevenueGraph walks the seven days ending today. For each day it pairs the paid
 * purchase payments made that day with a running expected-revenue total, which adds 100 for every
 * active top-level user created that day.
 */
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;
using EzGoalTracker.Dtos.AdminDashboardDtos;
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Globalization;

namespace EzGoalTracker.Repositories.SuperAdmin.Dashboard
{
    public partial class SuperAdminDashboardRepository : ISuperAdminDashboardRepository
    {
        public async Task<List<ViewUserStatsGraph>> ViewUsersStatsGraph()
        {
            try
            {
                DateTime currentDateTime = DateTime.Now;
                // The window is measured from the local current time, not from midnight, so it
                // covers exactly 30 days back to the current hour.
                DateTime oneMonthAgo = currentDateTime.AddDays(-30);

                // Users with a parent and users with an empty time zone are excluded, so every
                // group key is a usable time zone.
                var usersFromLastMonth = await _dbContext.Users
                    .Where(user => user.Id != SuperAdminData.SuperAdmin_Key &&
                                   user.ParentId == null &&
                                   user.CreatedAt >= oneMonthAgo &&
                                   user.Status == UserStatuses.Active &&
                                   !string.IsNullOrEmpty(user.TimeZone))
                    .GroupBy(user => user.TimeZone)
                    .Select(group => new { TimeZone = group.Key, Users = group.ToList() })
                    .ToListAsync();

                // Each group becomes one graph entry, so several time zones mapping to the same
                // country yield separate entries.
                var statsGraph = usersFromLastMonth.Select(group => new ViewUserStatsGraph
                {
                    CountryName = TimeLocalization.GetCountryNameFromTimeZone(group.TimeZone),
                    UserCount = group.Users.Count()
                }).ToList();

                return statsGraph;
            }
            catch (Exception ex)
            {
                // Rethrowing keeps the original stack trace for the caller.
                throw;
            }
        }

        public async Task<List<ViewRevenueGraph>> ViewRevenueGraph()
        {
            try
            {
                int expectedRevenue = 0;
                // Today at midnight minus six days, so offsets 0 to 6 end on today.
                var lastWeekStartDate = DateTime.Today.AddDays(-6);

                // Loads paid purchases created no more than seven days before the start date; only
                // those dated on one of the seven days are used below.
                List<Payment> lastWeekPayments = await _dbContext.Payments
                    .Where(p => p.IsPaid == true && 
                    (int)p.PayementType == (int)PayementType.Purchased && 
                    (EF.Functions.DateDiffDay(lastWeekStartDate.Date, p.CreatedAt.Date) >= -7)).ToListAsync();

                // Joining on the midnight date gives every day an entry, with an empty payment
                // sequence when nothing was paid.
                var lastWeekPaymentsByDate = Enumerable.Range(0, 7)
                    .Select(i => lastWeekStartDate.AddDays(i))
                    .GroupJoin(
                        lastWeekPayments,
                        date => date,
                        payment => payment.CreatedAt.Date,
                        (date, payments) => new { Date = date, Payments = payments })
                    .ToList();

                List<ViewRevenueGraph> viewRevenueGraphs = new();

                foreach (var group in lastWeekPaymentsByDate)
                {
                    // One query per day counts distinct active top-level users created on that
                    // date.
                    int price = await _dbContext.Users
                                    .Include(u => u.Payments)
                            .Where(u => u.Id != SuperAdminData.SuperAdmin_Key && u.ParentId == null &&
                                        u.CreatedAt.Date == group.Date &&
                                        (int)u.Status == (int)UserStatuses.Active)
                            .Select(u => u.Id)
                            .Distinct()
                            .CountAsync() * 100;

                    // The total is cumulative: daily counts 2, 0, 3 give ExpectedRevenue 200, 200,
                    // 500.
                    expectedRevenue += price;

                    ViewRevenueGraph viewRevenueGraph = new ViewRevenueGraph()
                    {
                        Date = group.Date,
                        DayName = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(group.Date.DayOfWeek),
                        PaymentsAmount = group.Payments?.Sum(p => p.Amount) ?? 0,
                        ExpectedRevenue = expectedRevenue,
                    };

                    viewRevenueGraphs.Add(viewRevenueGraph);
                }
                return viewRevenueGraphs;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}

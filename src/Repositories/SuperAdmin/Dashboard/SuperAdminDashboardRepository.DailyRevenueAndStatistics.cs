/*
 * Builds two 30-day dashboard series, each ordered from the oldest day to today. The revenue
 * series loads paid purchase payments once, joins them onto 30 calendar dates, and adds a running
 * expected total from a per-day count of new active top-level users. The statistics series loads
 * the recent active goals grouped by goal type once, then counts them per day into four fixed type
 * buckets.
 */
using EzGoalTracker.Utils.Enums.Users;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;
using Google.Api;
using EzGoalTracker.Dtos.AdminDashboardDtos;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Global;
using Microsoft.EntityFrameworkCore;
using System.Security.Claims;

namespace EzGoalTracker.Repositories.SuperAdmin.Dashboard
{
    public partial class SuperAdminDashboardRepository : ISuperAdminDashboardRepository
    {
        public async Task<List<ViewRevenueGraph>> SuperAdminDashboardRevenueStatistics()
        {
            try
            {
                List<ViewRevenueGraph> data = new List<ViewRevenueGraph>();
                // Twenty-nine days back plus today gives 30 days. The filter below admits payments
                // from up to 30 days before this start, but the join on exact dates drops any
                // payment outside the 30 dates.
                DateTime lastMonthStartDate = DateTime.Today.AddDays(-29);

               var payments = await _dbContext.Payments
                  .Where(p => p.IsPaid && p.PayementType == PayementType.Purchased && EF.Functions.DateDiffDay(lastMonthStartDate.Date, p.CreatedAt.Date) >= -30)
                  .ToListAsync();

                // Yields today minus 29 days for i = 0, up to today for i = 29, in ascending
                // order.
                IEnumerable<DateTime> dates = Enumerable.Range(0, 30).Select(i => DateTime.Today.AddDays(i - 29));

                // GroupJoin keeps every date, so a day with no payments gets an empty group and
                // its sum is 0.
                var groupedPayments = dates.GroupJoin(
                   payments,
                   date => date,
                   payment => payment.CreatedAt.Date,
                   (date, payments) => new { Date = date, Payments = payments }
               );

                // Declared outside the loop, so ExpectedRevenue is cumulative: 2 users on the
                // first day and 1 on the next give 200, then 300.
                int expectedPayments = 0;
                foreach (var group in groupedPayments)
                {
                    // Runs one database query per day, 30 in all, counting active users with no
                    // parent created that day and excluding the super admin id.
                    int expectedUsers = await _dbContext.Users.Where(u => u.Id != EzGoalTracker.Utils.Global.SuperAdminData.SuperAdmin_Key && u.ParentId == null && u.CreatedAt.Date == group.Date && u.Status == UserStatuses.Active).Select(u => u.Id).Distinct().CountAsync();
                    int amount = expectedUsers * 100;
                    expectedPayments += amount;

                    ViewRevenueGraph item = new ViewRevenueGraph
                    {
                        Date = group.Date,
                        DayName = group.Date.Day.ToString(),
                        PaymentsAmount = group.Payments?.Sum(p => p.Amount) ?? 0,
                        ExpectedRevenue = expectedPayments
                    }; 

                    data.Add(item);
                }

                return data;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task<List<ViewStatiscticsGraphDto>> AdminDashboardStatiscstics()
        {
            try
            {
                DateTime currentDate = DateTime.Now;
                // Uses the current time, not midnight, so goals created on the earliest day before
                // this time of day are not counted.
                DateTime last30DaysStartDate = currentDate.AddDays(-29);
 
               // Each group holds the active goals created since the start time for every category
               // sharing one goal type, keyed by that type's name.
               var result = await _dbContext.Categories.Include(cat => cat.Goals).GroupBy(x => x.GoalType).Select(goals => new {
                   goalType = goals.Key.Name,
                   goals = goals.SelectMany(cat => cat.Goals.Where(g => g.CreatedAt >= last30DaysStartDate && g.IsActive == true)).ToList()
               }).ToListAsync();

                var data = new List<ViewStatiscticsGraphDto>();

                // Walks backwards from today (i = 0) to 29 days ago; the reverse below restores
                // oldest-first order.
                for (int i = 0; i < 30; i++)
                {
                    DateTime currentDay = currentDate.AddDays(-i);
                    var item = new ViewStatiscticsGraphDto
                    {
                        DayName = currentDay.Day.ToString(),
                        SpirtualCounts = 0,
                        MentalCounts = 0,
                        MaterialCounts = 0,
                        PhysicaCounts = 0
                    };

                    foreach(var goal in result)
                    {
                        // Goal type names other than these four add nothing to any count.
                        switch (goal.goalType)
                        {
                            case "Spiritual":
                                item.SpirtualCounts += goal.goals.Count(g => g.CreatedAt.Date == currentDay.Date);
                                break;
                            case "Mental":
                                item.MentalCounts += goal.goals.Count(g => g.CreatedAt.Date == currentDay.Date);
                                break;
                            case "Material":
                                item.MaterialCounts += goal.goals.Count(g => g.CreatedAt.Date == currentDay.Date);
                                break;
                            case "Physical":
                                item.PhysicaCounts += goal.goals.Count(g => g.CreatedAt.Date == currentDay.Date);
                                break;
                        }
                    }

                    data.Add(item);
                }

                data.Reverse();
                return data;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}

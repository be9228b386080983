/*
 * Builds chart data for the super-admin dashboard. For a chosen interval it returns one row per
 * day or per month, each holding payment revenue, payment count, assessment count and subscription
 * count. StatisticsGraph uses the interval to pick one of three private builders. The weekly
 * builder loads its records once and matches them to days in memory, while the monthly and yearly
 * builders run four database queries for each day or month. All three use the same filters:
 * payments must be completed and not deleted, assessments not deleted with Status true, and
 * subscriptions not deleted.
 */
using EzGoalTracker.Dtos.AdminDashboardDtos;
using EzGoalTracker.Dtos.DashboardDtos;
using EzGoalTracker.Interfaces.Admin.SuperAdmin.Dashboard;
using EzGoalTracker.Models;
using EzGoalTracker.Repositories.SuperAdmin.Dashboard;
using EzGoalTracker.Utils.Enums.EncryptionEnums;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using static EzGoalTracker.Utils.Enums.PaymentEnums.PaymentEnums;

namespace EzGoalTracker.Repositories.SuperAdmin.Dashboard
{
    public partial class SuperAdminDashboardRepository : ISuperAdminDashboardRepository
    {
        /// <summary>
        /// get statistics graph
        /// </summary>
        public async Task<List<ViewStatiscticsGraphDto>> StatisticsGraph(GlobalEnums.IDashboardtype interval)
        {
            try
            {
                List<ViewStatiscticsGraphDto> statisticsDataList = new List<ViewStatiscticsGraphDto>();

                // An interval value other than the three below matches no case, so the empty list
                // created above is returned.
                switch (interval)
                {
                    case GlobalEnums.IDashboardtype.Weekly:
                        statisticsDataList = await GetWeeklyStatisticsCounts();
                        break;
                    case GlobalEnums.IDashboardtype.Monthly:
                        statisticsDataList = await GetMonthlyStatisticsCounts();
                        break;
                    case GlobalEnums.IDashboardtype.Yearly:
                        statisticsDataList = await GetYearlyStatisticsCounts();
                        break;
                }

                return statisticsDataList;
                                                                                                                   
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace, so any failure in a builder
                // reaches the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// Returns seven rows, Sunday through Saturday of the previous calendar week, in local
        /// time.
        /// </summary>
        private async Task<List<ViewStatiscticsGraphDto>> GetWeeklyStatisticsCounts()
        {
           

                // Calculate the start of calender week(Starting with Sunday)
                int daysSinceSunday = (int)DateTime.Now.Date.DayOfWeek;
                // DayOfWeek numbers Sunday as 0, so subtracting it lands on this week's Sunday.
                // For example, a Wednesday gives 3 and moves back three days.
                DateTime currentWeekStartDate = DateTime.Now.Date.AddDays(-daysSinceSunday);

                // Calculate the start of last week (starting with Sunday)
                DateTime lastWeekStartDate = currentWeekStartDate.AddDays(-7);

           
                // The filter spans fourteen days, from last week's Sunday through this week's
                // Saturday. Payments are loaded into memory before grouping, so the sum and count
                // are computed by LINQ to Objects.
                var paymentsGroups = (await _context.Payments
                .Where(p => p.CompletedAt != null &&
                            p.IsDeleted == false &&
                            p.CreatedAt.Date >= lastWeekStartDate &&
                            p.CreatedAt.Date <= currentWeekStartDate.AddDays(6))
                .ToListAsync())
                .GroupBy(p => p.CreatedAt.Date)
                .Select(group => new { group.Key, Payments = group.ToList() })
                .ToList()
                .Select(group => new
                {
                    group.Key,
                    TotalRevenue = group.Payments.Sum(p => p.Amount),
                    TotalOrders = group.Payments.Count
                })
                .ToList();
            
            // Assessments and subscriptions are grouped by date inside the query and read with a
            // synchronous ToList.
            var assessmentsGroups = _context.Assessments
                .Where(a => a.CreatedAt.Date >= lastWeekStartDate &&
                            a.CreatedAt.Date <= currentWeekStartDate.AddDays(6) &&
                            a.IsDeleted == false &&
                            a.Status == true)
                .GroupBy(a => a.CreatedAt.Date)
                .Select(group => new
                {
                    AssessmentDate = group.Key,
                    TotalAssessments = group.Count()
                })
                .ToList();


            var subscriptionsGroups = _context.Subscriptions
              .Where(a => a.CreatedAt.Date >= lastWeekStartDate &&
                          a.CreatedAt.Date <= currentWeekStartDate.AddDays(6) &&
                          a.IsDeleted == false)
              .GroupBy(a => a.CreatedAt.Date)
              .Select(group => new
              {
                  subscriptionDate = group.Key,
                  totalSubscriptions = group.Count()
              })
              .ToList();


            var LastweekRevenueGraph = new List<ViewStatiscticsGraphDto>();
            // The loop starts at lastWeekStartDate and runs seven times. Days of the current week
            // that were fetched above never become rows.
            for (var day = 0; day < 7; day++)
            {
                var currentDay = lastWeekStartDate.AddDays(day); // start date + offset

                // total revenue
                var totalRevenue = paymentsGroups
                    .FirstOrDefault(pg => pg.Key.Date == currentDay.Date)
                    ?.TotalRevenue ?? 0;

                // total orders(payments) count 
                var totalOrders = paymentsGroups
                    .FirstOrDefault(pg => pg.Key.Date == currentDay.Date)
                    ?.TotalOrders ?? 0;

                // total assessments count
                var totalAssessments = assessmentsGroups
                    .FirstOrDefault(a => a.AssessmentDate == currentDay.Date)
                    ?.TotalAssessments ?? 0;

                // total subscription count
                var totalSubscription = subscriptionsGroups
                    .FirstOrDefault(sub => sub.subscriptionDate == currentDay.Date)
                    ?.totalSubscriptions ?? 0;
                // "ddd" gives the abbreviated day name in the current culture, such as "Sun". A
                // day with no matching group gets zero in every field through the ?? 0 fallbacks.
                LastweekRevenueGraph.Add(new ViewStatiscticsGraphDto
                {
                    Day = currentDay.ToString("ddd"),
                    TotalRevenue = totalRevenue,
                    TotalOrder = totalOrders,
                    TotalAssessments = totalAssessments,
                    TotalSubcription = totalSubscription
                });
            }
            return LastweekRevenueGraph;

        }

        /// <summary>
        /// Returns one row for each day of the previous calendar month. Each day needs four
        /// database queries.
        /// </summary>
        private async Task<List<ViewStatiscticsGraphDto>> GetMonthlyStatisticsCounts()
        {
            

            // This builder takes the UTC date, while the weekly and yearly builders use local
            // time. Near midnight, the month chosen here can therefore differ from the local one.
            var currentDate = DateTime.UtcNow.Date;

            var currentMonthStart = new DateTime(currentDate.Year, currentDate.Month, 1);
            var currentMonthEnd = currentMonthStart.AddMonths(1).AddDays(-1);

            // For example, if the UTC date is 15 March, lastMonthstart is 1 February and
            // lastMonthEnd is the last day of February. In January, AddMonths(-1) moves back to 1
            // December of the previous year.
            var lastMonthstart = currentMonthStart.AddMonths(-1);
            var lastMonthEnd = currentMonthStart.AddDays(-1);

            var result = new List<ViewStatiscticsGraphDto>();

            // The loop is inclusive of lastMonthEnd, so it yields 28 to 31 rows depending on the
            // month's length.
            for (DateTime date = lastMonthstart.Date; date <= lastMonthEnd.Date; date = date.AddDays(1))
            {
                // Revenue and order count use identical filters but are fetched as two separate
                // queries.
                var revenue = await _context.Payments
                    .Where(p => p.CreatedAt.Date == date &&
                                p.CompletedAt != null &&
                                p.IsDeleted == false)
                    .SumAsync(p => p.Amount);

                var orderCount = await _context.Payments
                    .Where(p => p.CreatedAt.Date == date &&
                                p.CompletedAt != null &&
                                p.IsDeleted == false)
                    .CountAsync();

                // Assessments and subscriptions are counted with synchronous Count calls inside
                // this async loop.
                var assessmentCount = _context.Assessments
                    .Where(a => a.CreatedAt.Date == date &&
                                a.IsDeleted == false &&
                                a.Status == true)
                    .Count();

                var subscriptionCount = _context.Subscriptions
                   .Where(a => a.CreatedAt.Date == date &&
                             
                               a.IsDeleted == false)
                   .Count();

                // "ddd" labels repeat every week, so a row's position in the list is the only
                // thing that identifies its date.
                result.Add(new ViewStatiscticsGraphDto
                {
                    Day = date.ToString("ddd"),
                    TotalRevenue = revenue,
                    TotalOrder = orderCount,
                    TotalAssessments = assessmentCount,
                    TotalSubcription= subscriptionCount
                });
            }

            return result;

        }

        /// <summary>
        /// Returns twelve rows, January through December of the current local year, each built from
        /// four queries for that month.
        /// </summary>
        private async Task<List<ViewStatiscticsGraphDto>> GetYearlyStatisticsCounts()
        {

           
                var currentYear = DateTime.Now.Year;

                var result = new List<ViewStatiscticsGraphDto>();

                // Every month of the year gets a row. Months that have not yet happened have no
                // matching records and get zero counts.
                for (int currentYearMonth = 1; currentYearMonth <= 12; currentYearMonth++)
                // loop trough mounths
                {
                    // The year is read again on each pass, while the label below uses currentYear,
                    // which was read before the loop.
                    var year = DateTime.Now.Year;

                    var revenue = await _context.Payments
                        .Where(p => p.CreatedAt.Year == year &&
                                    p.CreatedAt.Month == currentYearMonth &&
                                    p.CompletedAt != null &&
                                    p.IsDeleted == false)
                                    .SumAsync(p => p.Amount);


                    var orderCount = await _context.Payments
                        .Where(p => p.CreatedAt.Year == year &&
                                    p.CreatedAt.Month == currentYearMonth &&
                                    p.CompletedAt != null &&
                                    p.IsDeleted == false)
                        .CountAsync();

                    var assessmentsCount = await _context.Assessments
                        .Where(a => a.CreatedAt.Date.Year == year &&
                                    a.CreatedAt.Date.Month == currentYearMonth &&
                                    a.IsDeleted == false &&
                                    a.Status == true)
                        .CountAsync();

                var subscriptionsCounts = await _context.Subscriptions
                       .Where(a => a.CreatedAt.Date.Year == year &&
                                   a.CreatedAt.Date.Month == currentYearMonth &&
                                   
                                   a.IsDeleted == false)
                       .CountAsync();

                // "MMMM" gives the full month name in the current culture, such as "January".
                result.Add(new ViewStatiscticsGraphDto
                    {
                    Day = new DateTime(currentYear, currentYearMonth, 1).ToString("MMMM"),
                        TotalRevenue = revenue,
                        TotalOrder = orderCount,
                        TotalAssessments = assessmentsCount,
                    TotalSubcription= subscriptionsCounts
                    });
                }
                 return result;
        }
    }
}

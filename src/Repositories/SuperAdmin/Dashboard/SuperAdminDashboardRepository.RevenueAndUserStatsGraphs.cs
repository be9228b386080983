/*
 * Builds the super-admin dashboard's graph series and summary counts from the Users and
 * PaymentLogs tables through the shared _dbContext. RevenueGraph and UserStatsGraph each pick a
 * weekly, monthly or yearly builder from the interval enum. Each builder groups rows in the
 * database by calendar period, then adds zero entries for periods that returned no rows, so the
 * chart gets a fixed run of points. DashboardCounts prepares two filtered queries that have not
 * run yet and hands them to a per-interval helper, which counts records in a current window and in
 * the window before it. The graph entry points swallow exceptions and return an empty list, while
 * the count path rethrows.
 */
using AutoMapper;
using EzGoalTracker.Dtos.AdminDashboardDtos;
using EzGoalTracker.Repositories.SuperAdmin.Dashboard;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Enums.Users;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System.Globalization;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Utils.Global;

namespace EzGoalTracker.Repositories.SuperAdmin.Dashboard
{
    public partial class SuperAdminDashboardRepository : ISuperAdminDashboardRepository
    {
        /// <summary>
        /// Returns one entry per month of the current UTC year, with the summed Payment.Amount of
        /// that month's payment logs, or zero. Grouping and summing run in the database, and only
        /// months with at least one log come back, which is why the gap-filling step follows.
        /// Example: logs only in February and May give two rows with totals plus ten filler rows
        /// with MonthlyRevenue 0.
        /// </summary>
        private async Task<List<ViewRevenueGraph>> GetMonthlyRevenue()
        {
            // The year comes straight from the UTC clock, with no conversion to local time.
            int currentYear = DateTime.UtcNow.Year;

            // Fetch data directly from the database, filtering by current year
            var revenueData = await _dbContext.PaymentLogs
                .Where(log => log.CreatedAt.Year == currentYear)
                .GroupBy(log => log.CreatedAt.Month)
                .Select(group => new ViewRevenueGraph
                {
                    Month = group.Key,
                    Year = currentYear,
                    MonthlyRevenue = group.Sum(log => log.Payment.Amount)
                })
                .ToListAsync();

            // This filler sequence is lazy. It is evaluated only when the Concat below is
            // materialized, and by then revenueData is already an in-memory list, so the Any
            // checks run in memory rather than in SQL.
            var monthsWithNoData = Enumerable.Range(1, 12)
                .Where(month => !revenueData.Any(r => r.Month == month))
                .Select(month =>new ViewRevenueGraph
            {
                Month = month,
                Year = currentYear,
                MonthlyRevenue = 0,
            });

            // Combines the database rows with the filler months into one list. Database rows come
            // first and fillers after, in whatever order each arrived.
            var results = revenueData.Concat(monthsWithNoData.Except(revenueData)).ToList();

            // Because database rows and fillers are interleaved by source rather than by month,
            // sorting by month number is what puts the series in January-to-December order.
            results = results.OrderBy(r => r.Month).ToList();

            foreach (var result in results)
            {
                // MonthName is set after the query rather than in the projection, so the culture
                // lookup never has to be translated to SQL. InvariantCulture gives English
                // abbreviations such as Jan or Feb whatever the server culture is.
                result.MonthName = CultureInfo.InvariantCulture.DateTimeFormat.GetAbbreviatedMonthName(result.Month);
            }

            return results;
        }

        /// <summary>
        /// Returns revenue totals for the current local year and the two before it, newest first,
        /// with zero for years that have no payment logs. Example: if the local year is Y, the
        /// result holds Y, Y-1 and Y-2 in that order.
        /// </summary>
        private async Task<List<ViewRevenueGraph>> GetYearlyRevenue()
        {
            // Determine the start and end of the 3-year range
            DateTime currentDate = DateTime.UtcNow.ToLocalTime();
            int endYear = currentDate.Year;
            // Subtracting 2 makes the inclusive range three years long, which matches the count of
            // 3 passed to Enumerable.Range below.
            int startYear = endYear - 2; //Get last  3 years

            // Fetch data directly from the database, filtering by the 3-year range
            var revenueData = await _dbContext.PaymentLogs
                .Where(log => log.CreatedAt.Year >= startYear && log.CreatedAt.Year <= endYear)
                .GroupBy(log => log.CreatedAt.Year)
                .Select(group => new ViewRevenueGraph
                {
                    Year = group.Key,
                    YearlyRevenue = group.Sum(log => log.Payment.Amount)
                })
                .ToListAsync();

            // Range(startYear, 3) yields startYear, startYear+1 and startYear+2. Years already in
            // revenueData are skipped, and the check runs lazily against the in-memory list. The
            // fillers set only Year and YearlyRevenue.
            var yearsWithNoData = Enumerable.Range(startYear, 3)
                .Where(year => !revenueData.Any(r => r.Year == year))
                .Select(year => new ViewRevenueGraph
            {
                Year = year,
                YearlyRevenue = 0
            });

            // Create a list to hold the results
            var results = revenueData.Concat(yearsWithNoData.Except(revenueData)).ToList();

            // Descending order puts the current year first, the opposite of the monthly revenue
            // series.
            results = results.OrderByDescending(r => r.Year).ToList();

            return results;
        }

        /// <summary>
        /// Dispatches to the builder for the requested interval. An interval value not covered by
        /// the switch leaves the initial empty list. Any exception from a builder, database errors
        /// included, is caught and also turns into an empty list, so callers see failure and no
        /// data the same way.
        /// </summary>
        public async Task<List<ViewRevenueGraph>> RevenueGraph(GlobalEnums.IDashboardtype interval)
        {
            try
            {
                List<ViewRevenueGraph> results = new List<ViewRevenueGraph>();
                switch (interval)
                {
                    case IDashboardtype.Weekly:
                        results = await GetWeeklyRevenue();
                        break;
                    case IDashboardtype.Monthly:
                        results = await GetMonthlyRevenue();
                        break;
                    case IDashboardtype.Yearly:
                        results = await GetYearlyRevenue();
                        break;
                }
                return results;
            }
            catch (Exception)
            {
                // The exception is discarded without being logged.
                return new List<ViewRevenueGraph>();
            }
        }

        /// <summary>
        /// Uses the same dispatch and error handling as RevenueGraph, for per-period user status
        /// counts: an unmatched interval and a thrown exception both yield an empty list.
        /// </summary>
        public async Task<List<ViewUserStatsGraph>> UserStatsGraph(GlobalEnums.IDashboardtype interval)
        {
            try
            {
                List<ViewUserStatsGraph> results = new List<ViewUserStatsGraph>();
                switch (interval)
                {
                    case IDashboardtype.Weekly:
                        results = await GetWeeklyUserStats();
                        break;
                    case IDashboardtype.Monthly:
                        results = await GetMonthlyUserStats();
                        break;
                    case IDashboardtype.Yearly:
                        results = await GetYearlyUserStats();
                        break;
                }
                return results;
            }
            catch (Exception)
            {
                return new List<ViewUserStatsGraph>();
            }
        }

        /// <summary>
        /// Builds eight weekly points, oldest first. Each point counts users by status, excluding
        /// the SuperAdmin_Key user and users with a ParentId, and counts the paid Purchased payment
        /// logs of such users. Weeks are numbered within the year as (DayOfYear - 1) / 7 + 1, so
        /// week 1 is days 1 to 7 whatever their weekdays, and day 365 falls in week 53. The formula
        /// appears in the grouping, in the RenewedCount subquery and in the padding loop, and the
        /// three must stay identical for the lookups to match.
        /// </summary>
        private async Task<List<ViewUserStatsGraph>> GetWeeklyUserStats()
        {
            // Get today's date
            DateTime today = DateTime.UtcNow.ToLocalTime().Date;

            // Calculate the start of the current week (assuming Monday as the first day of the week)
            int dayOfWeek = (int)today.DayOfWeek;
            // Moves back to Monday. For a Wednesday (3) the offset is -3 + 1 = -2; for a Sunday
            // (0) it is -6, so Sunday is treated as the last day of the week. The query then
            // reaches 49 days before that Monday.
            DateTime currentWeekStart = today.AddDays(-dayOfWeek + (dayOfWeek == 0 ? -6 : 1)); // Adjust for Sunday being 0

            // Fetch data from the database based on the last 8 weeks (current week + last 7 weeks)
            var weeklyStats = await _dbContext.Users
                .Where(u => u.Id != SuperAdminData.SuperAdmin_Key && u.ParentId == null && u.CreatedAt >= currentWeekStart.AddDays(-49))  // Fetch last 8 weeks (49 days back)
                .GroupBy(u => new { u.CreatedAt.Year, Week = (u.CreatedAt.Date.DayOfYear - 1) / 7 + 1 }) // Group by year and week number
                .Select(group => new ViewUserStatsGraph
                {
                    Week = group.Key.Week,
                    Day = null,
                    Month = null,
                    Year = group.Key.Year,
                    NewUsersCount = group.Count(u => u.Status == UserStatuses.Active),
                    ExpiredUsersCount = group.Count(u => u.Status == UserStatuses.Expired),
                    BlockedUsersCount = group.Count(u => u.Status == UserStatuses.Blocked),
                    RenewedCount = _dbContext.PaymentLogs.Count(log => log.Payment.IsPaid == true && log.Payment.PayementType == GlobalEnums.PayementType.Purchased &&
                                                                       log.User.Id != SuperAdminData.SuperAdmin_Key && log.User.ParentId == null &&
                                                                       log.CreatedAt.Year == group.Key.Year && (log.CreatedAt.Date.DayOfYear - 1) / 7 + 1 == group.Key.Week)
                })
                .ToListAsync();

            // Create a dictionary keyed by (Year, Week) for easier lookup
            var weeksWithData = weeklyStats.ToDictionary(ws => (ws.Week, ws.Year));

            // Generate data for all past weeks (even if no data exists) - last 8 weeks including current week
            var results = new List<ViewUserStatsGraph>();

            // Loop through last 8 weeks
            for (int i = 7; i >= 0; i--)
            {
                // Each step moves back a whole number of weeks from today, not from
                // currentWeekStart, and takes its week number from that date. i = 7 gives today
                // minus 49 days and i = 0 gives today, so the results run oldest to newest.
                var targetWeekStart = today.AddDays(-(i * 7));
                // Example: if today is day 100 of the year, i = 0 gives 99 / 7 + 1 = 15, and i = 7
                // gives day 51, so 50 / 7 + 1 = 8; the loop covers weeks 8 to 15.
                int weekNumber = (targetWeekStart.DayOfYear - 1) / 7 + 1;
                int year = targetWeekStart.Year;

                // The tuple order (week, year) must match the key built by ToDictionary above. A
                // pair with no grouped row gets a zero-filled entry, so the method always returns
                // eight points.
                if (weeksWithData.ContainsKey((weekNumber, year)))
                {
                    results.Add(weeksWithData[(weekNumber, year)]);
                }
                else
                {
                    results.Add(new ViewUserStatsGraph
                    {
                        Week = weekNumber,
                        Day = null,
                        Month = null,
                        Year = year,
                        NewUsersCount = 0,
                        ExpiredUsersCount = 0,
                        BlockedUsersCount = 0,
                        RenewedCount = 0
                    });
                }
            }

            return results;
        }


        /// <summary>
        /// Returns the current local month and the seven before it, oldest first, with the same
        /// status and renewal counts as the weekly builder but grouped by calendar month. The query
        /// is not limited to those eight months: it groups every month its year filter allows, and
        /// the loop then picks the eight it needs.
        /// </summary>
        private async Task<List<ViewUserStatsGraph>> GetMonthlyUserStats()
        {
            // Get today's date
            DateTime today = DateTime.UtcNow.ToLocalTime().Date;

            // Calculate the start of the last 8 months (including current month)
            DateTime startOfLast8Months = new DateTime(today.Year, today.Month, 1).AddMonths(-7);

            // Query to fetch monthly user stats
            var monthlyStats = await _dbContext.Users
                .Where(u => u.Id != SuperAdminData.SuperAdmin_Key && u.ParentId == null && u.CreatedAt.Year >= 2024)
                .GroupBy(u => new { u.CreatedAt.Month, u.CreatedAt.Year })
                .Select(group => new ViewUserStatsGraph
                {
                    Month = group.Key.Month,
                    Day = null,
                    Week = null,
                    Year = group.Key.Year,
                    NewUsersCount = group.Count(u => u.Status == UserStatuses.Active),
                    ExpiredUsersCount = group.Count(u => u.Status == UserStatuses.Expired),
                    BlockedUsersCount = group.Count(u => u.Status == UserStatuses.Blocked),
                    RenewedCount = _dbContext.PaymentLogs
                        .Count(log => log.Payment.IsPaid == true
                                      && log.Payment.PayementType == GlobalEnums.PayementType.Purchased
                                      && log.User.Id != SuperAdminData.SuperAdmin_Key
                                      && log.User.ParentId == null
                                      && log.CreatedAt.Year == group.Key.Year && log.CreatedAt.Month == group.Key.Month)
                })
                .ToListAsync();

            // Create a dictionary for easy lookup of existing months
            var monthsWithData = monthlyStats.ToDictionary(ms => (ms.Month.GetValueOrDefault(), ms.Year));

            // Generate data for the last 8 months (even if no data exists)
            var results = new List<ViewUserStatsGraph>();
            // Example: if the current local month is March, startOfLast8Months is the first of the
            // previous August. i = 0..7 then walks August through March, and AddMonths carries the
            // year across December.
            for (int i = 0; i < 8; i++)
            {
                var targetMonth = startOfLast8Months.AddMonths(i);

                // The dictionary keys come from ms.Month.GetValueOrDefault(). Month is always set
                // from the group key in the projection, so no key falls back to 0.
                if (monthsWithData.ContainsKey((targetMonth.Month, targetMonth.Year)))
                {
                    results.Add(monthsWithData[(targetMonth.Month, targetMonth.Year)]);
                }
                else
                {
                    // A zero entry keeps the eight-point shape when a month has no users.
                    results.Add(new ViewUserStatsGraph
                    {
                        Month = targetMonth.Month,
                        Day = null,
                        Week = null,
                        Year = targetMonth.Year,
                        NewUsersCount = 0,
                        ExpiredUsersCount = 0,
                        BlockedUsersCount = 0,
                        RenewedCount = 0
                    });
                }
            }

            return results;
        }
        /// <summary>
        /// Returns four yearly points, the current local year and the three before it. Counts
        /// follow the other user-stat builders, except that renewals are matched on year only.
        /// Example: for local year Y the loop builds Y-3 through Y, and the final Reverse turns
        /// that into Y, Y-1, Y-2, Y-3.
        /// </summary>
        private async Task<List<ViewUserStatsGraph>> GetYearlyUserStats()
        {
            // Get today's date
            DateTime today = DateTime.UtcNow.ToLocalTime().Date;

            // Calculate the range of years: Last 4 years including the current year
            int startYear = today.Year - 3;
            int endYear = today.Year;

            // Query to fetch yearly user stats
            var yearlyStats = await _dbContext.Users
                .Where(u => u.Id != SuperAdminData.SuperAdmin_Key && u.ParentId == null && u.CreatedAt.Year >= startYear && u.CreatedAt.Year <= endYear)
                .GroupBy(u => u.CreatedAt.Year)
                .Select(group => new ViewUserStatsGraph
                {
                    Month = null,
                    Day = null,
                    Week = null,
                    Year = group.Key,
                    NewUsersCount = group.Count(u => u.Status == UserStatuses.Active),
                    ExpiredUsersCount = group.Count(u => u.Status == UserStatuses.Expired),
                    BlockedUsersCount = group.Count(u => u.Status == UserStatuses.Blocked),
                    RenewedCount = _dbContext.PaymentLogs
                        .Count(log => log.Payment.IsPaid == true
                                      && log.Payment.PayementType == GlobalEnums.PayementType.Purchased
                                      && log.User.Id != SuperAdminData.SuperAdmin_Key
                                      && log.User.ParentId == null
                                      && log.CreatedAt.Year == group.Key)
                })
                .ToListAsync();

            // Create a dictionary for easy lookup of existing years
            var yearsWithData = yearlyStats.ToDictionary(ys => ys.Year.GetValueOrDefault());

            // Generate data for all years in the range
            var results = new List<ViewUserStatsGraph>();
            // The loop runs upward to fill gaps with zero entries; newest-first order comes from
            // the Reverse afterwards.
            for (int year = startYear; year <= endYear; year++)
            {
                // Keys are Year.GetValueOrDefault(), and the projection always sets Year from the
                // group key, so each key is a real year.
                if (yearsWithData.ContainsKey(year))
                {
                    results.Add(yearsWithData[year]);
                }
                else
                {
                    results.Add(new ViewUserStatsGraph
                    {
                        Month = null,
                        Day = null,
                        Week = null,
                        Year = year,
                        NewUsersCount = 0,
                        ExpiredUsersCount = 0,
                        BlockedUsersCount = 0,
                        RenewedCount = 0
                    });
                }
            }

            // Reverse the results to show newest first
            results.Reverse();

            return results;
        }

        /// <summary>
        /// Fills a ViewDashboardCounts with current-window and previous-window counts for the
        /// chosen interval, plus today's active sign-ups. users and paymentLogs are IQueryable
        /// filters that run nothing on their own. Each helper adds its date and status conditions
        /// and runs its own COUNT queries, so the base filters here apply to every count the helper
        /// produces. An interval outside the switch leaves the window counts at their defaults, but
        /// TodaysActiveCounts is still set.
        /// </summary>
        public async Task<ViewDashboardCounts> DashboardCounts(GlobalEnums.IDashboardtype interval)
        {
            try
            {
                ViewDashboardCounts viewDashboardCounts = new ViewDashboardCounts();
                var users = _dbContext.Users.Where(user => user.Id != SuperAdminData.SuperAdmin_Key && user.ParentId == null); // getting all non-parent user data

                // Only logs with Extend_Membership status that are paid and of Purchased type
                // count as renewals here; the graph builders above do not apply the status
                // condition.
                var paymentLogs = _dbContext.PaymentLogs.Where(log => log.Status == UserStatuses.Extend_Membership 
                                                                   && log.Payment.IsPaid == true
                                                                   && log.Payment.PayementType == GlobalEnums.PayementType.Purchased); // Getting payment data of users who extended their membership

                switch (interval)
                {
                    case IDashboardtype.Weekly:
                        viewDashboardCounts = await GetWeeklyUserCounts(viewDashboardCounts, users, paymentLogs);
                        break;
                    case IDashboardtype.Monthly:
                        viewDashboardCounts = await GetMonthlyUserCounts(viewDashboardCounts, users, paymentLogs);
                        break;
                    case IDashboardtype.Yearly:
                        viewDashboardCounts = await GetYearlyUserCounts(viewDashboardCounts, users, paymentLogs);
                        break;
                }

                // CreatedAt's date is compared with the UTC date, while the helpers build their
                // windows from DateTime.Now. A new active user is counted only if CreatedAt falls
                // on the current UTC calendar day.
                viewDashboardCounts.TodaysActiveCounts = await _dbContext.Users.Where(user => user.Id != SuperAdminData.SuperAdmin_Key && user.ParentId == null 
                                                                              && user.Status == UserStatuses.Active && user.CreatedAt.Date == DateTime.UtcNow.Date)
                                                                               .CountAsync();


                return viewDashboardCounts;
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace, so unlike the graph methods,
                // failures here reach the caller.
                throw;
            }
        }

        /// <summary>
        /// Counts users created in the last seven days by status, and renewals in the same span,
        /// then the same counts for the seven days before that. Windows are whole days from local
        /// midnight: current is CreatedAt &gt;= today-7, previous is today-14 &lt;= CreatedAt &lt;=
        /// today-7. The passed-in viewDashboardCounts is modified and returned, so the caller's
        /// instance and the result are the same object.
        /// </summary>
        private async Task<ViewDashboardCounts> GetWeeklyUserCounts(ViewDashboardCounts viewDashboardCounts,IQueryable<Models.User> users, IQueryable<Models.PaymentLogs> paymentLogs)
        {
            try
            {
                // Retrieve last 7 days and 7 days before that
                DateTime startDate = DateTime.Now.Date.AddDays(-7); //Getting start date for current week users
                // Composing onto the IQueryable keeps the filter in SQL; nothing runs until
                // CountAsync.
                var currentWeekUsers = users.Where(u => u.CreatedAt >= startDate); // users of current week
                var currentPaymentLogs = paymentLogs.Where(u => u.CreatedAt >= startDate);// Getting payment data of users who extended their membership in current week

                // The COUNT queries run one after another, each awaited before the next. This
                // matters because a single DbContext does not support concurrent operations.
                viewDashboardCounts.ActiveCounts = await currentWeekUsers.Where(user => user.Status == UserStatuses.Active).CountAsync();

                // Example: with local date D, this previous window runs from midnight of D-14 to
                // midnight of D-7, both ends inclusive. The current window starts at midnight of
                // D-7.
                int previousActiveCounts = await users.Where(user => user.Status == UserStatuses.Active
                                                                          && user.CreatedAt >= DateTime.Now.Date.AddDays(-14) && user.CreatedAt <= DateTime.Now.Date.AddDays(-7))
                                                                          .CountAsync();

                viewDashboardCounts.PreviousActiveCounts = previousActiveCounts;

                viewDashboardCounts.ExpiredCounts = await currentWeekUsers.Where(user => user.Status == UserStatuses.Expired)
                                                                           .CountAsync();

                int previousExpiredCounts = await users.Where(user => user.Status == UserStatuses.Expired 
                                                                           && user.CreatedAt >= DateTime.Now.Date.AddDays(-14) && user.CreatedAt <= DateTime.Now.Date.AddDays(-7))
                                                                           .CountAsync();
                viewDashboardCounts.PreviousExpiredCounts = previousExpiredCounts;

                viewDashboardCounts.BlockedCounts = await currentWeekUsers.Where(user => user.Status == UserStatuses.Blocked).CountAsync();

                int previousBlockedCounts = await users.Where(user => user.Status == UserStatuses.Blocked
                                                                          && user.CreatedAt >= DateTime.Now.Date.AddDays(-14) && user.CreatedAt <= DateTime.Now.Date.AddDays(-7))
                                                                           .CountAsync();
                viewDashboardCounts.PreviousBlockedCounts = previousBlockedCounts;

                // Renewals come straight from the prefiltered paymentLogs, so only paid,
                // Purchased, Extend_Membership logs are counted.
                viewDashboardCounts.RenewedCounts = await currentPaymentLogs.CountAsync();

                int previousRenewedCounts = await paymentLogs.Where(log=> log.CreatedAt >= DateTime.Now.Date.AddDays(-14)
                                                                                 && log.CreatedAt <= DateTime.Now.Date.AddDays(-7))
                                                                           .CountAsync();
                viewDashboardCounts.PreviousRenewedCounts = previousRenewedCounts;

                return viewDashboardCounts;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Follows the weekly pattern over 30-day windows. Current is CreatedAt &gt;= today-30;
        /// previous runs from today-60 through today-31, inclusive. Unlike the weekly helper, the
        /// bounds are computed once into locals and reused by every query.
        /// </summary>
        private async Task<ViewDashboardCounts> GetMonthlyUserCounts(ViewDashboardCounts viewDashboardCounts, IQueryable<Models.User> users, IQueryable<Models.PaymentLogs> paymentLogs)
        {
            try
            {
                // Retrieve last 30 days and 30 days before that
                DateTime startDate = DateTime.Now.Date.AddDays(-30);//Getting start date for current month users
                // Example: with local date D, prevStartDate is midnight of D-60 and prevEndDate is
                // midnight of D-31.
                DateTime prevStartDate = DateTime.Now.Date.AddDays(-60);
                DateTime prevEndDate = DateTime.Now.Date.AddDays(-31);
                var currentMonthUsers = users.Where(u => u.CreatedAt >= startDate); // users of current month
                var currentMonthPaymentLogs = paymentLogs.Where(u => u.CreatedAt >= startDate); // Getting payment data of users who extended their membership in current month

                viewDashboardCounts.ActiveCounts = await currentMonthUsers.Where(user => user.Status == UserStatuses.Active)
                                                                           .CountAsync();

                int previousActiveCounts = await users.Where(user => user.Status == UserStatuses.Active
                                                                       && user.CreatedAt >= prevStartDate && user.CreatedAt <= prevEndDate)
                                                                        .CountAsync();

                viewDashboardCounts.PreviousActiveCounts = previousActiveCounts;

                viewDashboardCounts.ExpiredCounts = await currentMonthUsers.Where(user => user.Status == UserStatuses.Expired)
                                                                            .CountAsync();

                int previousExpiredCounts = await users.Where(user => user.Status == UserStatuses.Expired
                                                                      && user.CreatedAt >= prevStartDate && user.CreatedAt <= prevEndDate)
                                                                       .CountAsync();
                viewDashboardCounts.PreviousExpiredCounts = previousExpiredCounts;

                viewDashboardCounts.BlockedCounts = await currentMonthUsers.Where(user => user.Status == UserStatuses.Blocked)
                                                                            .CountAsync();

                int previousBlockedCounts = await users.Where(user => user.Status == UserStatuses.Blocked
                                                                          && user.CreatedAt >= prevStartDate && user.CreatedAt <= prevEndDate)
                                                                            .CountAsync();

                viewDashboardCounts.PreviousBlockedCounts = previousBlockedCounts;

                // Uses the prefiltered renewal logs narrowed to the current 30-day window.
                viewDashboardCounts.RenewedCounts = await currentMonthPaymentLogs.CountAsync();

                int previousRenewedCounts = await paymentLogs.Where(log => log.CreatedAt >= prevStartDate && log.CreatedAt <= prevEndDate)
                                                                         .CountAsync();

                viewDashboardCounts.PreviousRenewedCounts = previousRenewedCounts;

                return viewDashboardCounts;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Follows the same pattern over 365-day windows. Current is CreatedAt &gt;= today-365;
        /// previous runs from today-730 through today-367, inclusive. The bounds are computed once
        /// and shared by all the queries.
        /// </summary>
        private async Task<ViewDashboardCounts> GetYearlyUserCounts(ViewDashboardCounts viewDashboardCounts, IQueryable<Models.User> users, IQueryable<Models.PaymentLogs> paymentLogs)
        {
            try
            {
                // Retrieve last 365 days and 365 days before that

                DateTime startDate = DateTime.Now.Date.AddDays(-365);
                // Example: with local date D, the previous window runs from midnight of D-730 to
                // midnight of D-367.
                DateTime prevStartDate = DateTime.Now.Date.AddDays(-730);
                DateTime prevEndDate = DateTime.Now.Date.AddDays(-367);

                var currentYearUsers = users.Where(u => u.CreatedAt >= startDate); // users of current year
                var currentYearPaymentLogs = paymentLogs.Where(u => u.CreatedAt >= startDate); // Getting payment data of users who extended their membership in current year

                viewDashboardCounts.ActiveCounts = await currentYearUsers.Where(user => user.Status == UserStatuses.Active)
                                                                          .CountAsync();

                int previousActiveCounts = await users.Where(user => user.Status == UserStatuses.Active
                                                                       && user.CreatedAt >= prevStartDate && user.CreatedAt <= prevEndDate)
                                                                        .CountAsync();

                viewDashboardCounts.PreviousActiveCounts = previousActiveCounts;

                viewDashboardCounts.ExpiredCounts = await currentYearUsers.Where(user => user.Status == UserStatuses.Expired)
                                                                           .CountAsync();

                int previousExpiredCounts = await users.Where(user => user.Status == UserStatuses.Expired
                                                                      && user.CreatedAt >= prevStartDate && user.CreatedAt <= prevEndDate)
                                                                       .CountAsync();
                viewDashboardCounts.PreviousExpiredCounts = previousExpiredCounts;

                viewDashboardCounts.BlockedCounts = await currentYearUsers.Where(user => user.Status == UserStatuses.Blocked)
                                                                            .CountAsync();

                int previousBlockedCounts = await users.Where(user => user.Status == UserStatuses.Blocked
                                                                          && user.CreatedAt >= prevStartDate && user.CreatedAt <= prevEndDate)
                                                                            .CountAsync();
                viewDashboardCounts.PreviousBlockedCounts = previousBlockedCounts;

                // Counts the prefiltered renewal logs from the last 365 days.
                viewDashboardCounts.RenewedCounts = await currentYearPaymentLogs.CountAsync();

                int previousRenewedCounts = await paymentLogs.Where(log => log.CreatedAt >= prevStartDate && log.CreatedAt <= prevEndDate)
                                                                         .CountAsync();

                viewDashboardCounts.PreviousRenewedCounts = previousRenewedCounts;

                return viewDashboardCounts;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the change from previousCount to currentCount as a percent of previousCount. It
        /// uses decimal so integer division does not truncate. Example: 15 against 10 gives (5 /
        /// 10) * 100 = 50; 5 against 10 gives -50; 30 against 10 gives 200.
        /// </summary>
        private decimal CalculatePercentageDifference(int currentCount, int previousCount)
        {
            // With a zero baseline, a jump from 0 to 500 reports the same 100 as a jump from 0 to
            // 1.
            if (previousCount == 0)
            {
                // If there are no previous counts, we cannot calculate a percentage difference.
                // Returning 100% if currentCount is greater than zero, otherwise returning 0%.
                return currentCount == 0 ? 0 : 100;
            }

            // Calculating the percentage difference
            decimal difference = (decimal)currentCount - (decimal)previousCount;
            // Nothing here rounds the result. Example: 1 against 3 gives (-2 / 3) * 100, about
            // -66.67, with the full decimal precision kept.
            decimal percentageDifference = (difference / (decimal)previousCount) * 100;

            return percentageDifference;
        }
    }
}

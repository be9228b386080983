/*
 * Builds super-admin dashboard figures from the Users, Payments and Goals sets, leaving out the
 * super-admin account and counting only users with no parent. Getrevenueyearly gathers status card
 * counts, the current year's purchased revenue and per-year goal counts for four goal type names
 * into one response. GetIntervalUsersCount counts top-level sign-ups over a trailing week, month
 * or year, and GetWeeklyRevenue returns seven days of daily revenue with empty days filled as
 * zero. Both public methods return an ExpandoObject with status and message (and data on success),
 * and any exception is logged and turned into status 500 instead of propagating.
 */
using EzGoalTracker.Repositories.SuperAdmin.Dashboard;
using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore;
using System.Dynamic;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Models;
using EzGoalTracker.Dtos.User;
using EzGoalTracker.Dtos.AdminDashboardDtos;

namespace EzGoalTracker.Repositories.SuperAdmin.Dashboard
{

    public partial class SuperAdminDashboardRepository : ISuperAdminDashboardRepository
    {
        /// <summary>
        /// Each card count runs its own query, and the five differ only in status. newBooking is
        /// further limited to active users created on today's UTC date.
        /// </summary>
        public ExpandoObject Getrevenueyearly()
        {
            dynamic r = new ExpandoObject();
            try
            {
                var newRegistration = _dbContext.Users.Where(u => u.Id != SuperAdminData.SuperAdmin_Key
            && u.ParentId == null && u.Status == UserStatuses.Pending)
                    .Count();
                var total = _dbContext.Users.Where(u => u.Id != SuperAdminData.SuperAdmin_Key
            && u.ParentId == null && u.Status == UserStatuses.Active)
                   .Count();
                var expired = _dbContext.Users.Where(u => u.Id != SuperAdminData.SuperAdmin_Key
            && u.ParentId == null && u.Status == UserStatuses.Expired)
                    .Count();
                var archived = _dbContext.Users.Where(u => u.Id != SuperAdminData.SuperAdmin_Key
            && u.ParentId == null && u.Status == UserStatuses.Blocked)
                    .Count();
                var newBooking = _dbContext.Users.Where(u => u.Id != SuperAdminData.SuperAdmin_Key
            && u.ParentId == null && u.Status == UserStatuses.Active && u.CreatedAt.Date == DateTime.UtcNow.Date)
                    .Count();


                // Payments are filtered to paid purchases in the current UTC year before being
                // loaded into memory.
                int current_year = DateTime.UtcNow.Year;
                //for year report

                var averageRenevue = _dbContext.Payments.Where(l => l.CreatedAt.Year == current_year && l.IsPaid == true
               && l.PayementType == PayementType.Purchased).ToList();

                // Because the query already limits payments to one year, this grouping gives at
                // most one entry, or an empty list when nothing was paid. For example, purchases
                // of 10 and 15 this year give a single entry with revenue 25.
                var groupedData = averageRenevue.GroupBy(o => o.CreatedAt.Year)
                           .Select(group => new { year = group.Key, revenue = group.Sum(payment => payment.Amount) }).ToList();

                // Goals are matched on the exact name of their category's goal type and fully
                // loaded before grouping, so every matching goal row is brought into memory.
                var goaldata = _dbContext.Goals.Where(g => g.Category.GoalType.Name == "Mental").ToList();

                var goaldataspirtual = _dbContext.Goals.Where(g => g.Category.GoalType.Name == "Spiritual").ToList();

                var goaldatastudy = _dbContext.Goals.Where(g => g.Category.GoalType.Name == "Physical").ToList();

                var goaldatasMaterial = _dbContext.Goals.Where(g => g.Category.GoalType.Name == "Material").ToList();



                // Each series counts goals per creation year with no ordering applied, and years
                // with no goals are missing rather than zero.
                var goaldata2 = goaldatastudy.GroupBy(o => o.CreatedAt.Year)
                                   .Select(group => new { year = group.Key, count = group.Count() }).ToList();
                var goaldatatwo = goaldataspirtual.GroupBy(o => o.CreatedAt.Year)
                                   .Select(group => new { year = group.Key, count = group.Count() }).ToList();
                var goaldataathird = goaldatasMaterial.GroupBy(o => o.CreatedAt.Year)
                                   .Select(group => new { year = group.Key, count = group.Count() }).ToList();
                var goaldatathour = goaldata.GroupBy(o => o.CreatedAt.Year)
                                 .Select(group => new { year = group.Key, count = group.Count() }).ToList();

                r.status = 200;
                r.message = "All Data list";
                // The spline slots map to goal type names in this order: spline1 Mental, spline2
                // Spiritual, spline3 Physical, spline4 Material.
                r.data = new
                {
                    cardcount = new
                    {
                        newRegistration,
                        total,
                        expired,
                        archived,
                        newBooking
                    },
                    revenuegraph = new
                    {
                        graphdata = groupedData
                    },
                    splinegraph = new
                    {
                        spline1 = goaldatathour,
                        spline2 = goaldatatwo,
                        spline3 = goaldata2,
                        spline4 = goaldataathird
                    }
                };


                return r;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "\n\n Getrevenueyearly failed");
                // On failure the same envelope comes back with a fixed message and null data, so
                // callers must check status before reading data.
                r.status = 500;
                r.message = "Data could not be loaded";
                r.data = null;
                return r;
            }
        }
        /// <summary>
        /// Counts top-level, non-super-admin users whose CreatedAt lies in the inclusive window
        /// from the interval start to now.
        /// </summary>
        public ExpandoObject GetIntervalUsersCount(IDashboardtype dashboardtype)
        {
            dynamic r = new ExpandoObject();
            try
            {
                DateTime startDate;

                // Determine the start date based on the interval
                DateTime currentDate = DateTime.UtcNow;
                // Monthly and yearly use calendar arithmetic, so one month back from 31 March
                // lands on 28 or 29 February. Any other enum value throws, and the catch below
                // handles it.
                switch (dashboardtype)
                {
                    case IDashboardtype.Weekly:
                        startDate = currentDate.AddDays(-7); // Weekly interval
                        break;
                    case IDashboardtype.Monthly:
                        startDate = currentDate.AddMonths(-1); // Monthly interval
                        break;
                    case IDashboardtype.Yearly:
                        startDate = currentDate.AddYears(-1); // Yearly interval
                        break;
                    default:
                        throw new ArgumentException("Invalid interval. Please provide 1 for weekly, 2 for monthly, or 3 for yearly.");
                }


                // Both bounds of the window come from the single currentDate read above, so they
                // match within one call.
                int usersCount = _dbContext.Users.Count(user =>
                                user.Id != SuperAdminData.SuperAdmin_Key &&
                                user.ParentId == null && user.CreatedAt >= startDate && user.CreatedAt <= currentDate);
                r.status = 200;
                r.message = "User";
                r.data = new
                {
                    count = usersCount,
                };
                return r;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "\n\n GetIntervalUsersCount failed");
                r.status = 500;
                // Unlike Getrevenueyearly, this passes the exception text back to the caller and
                // leaves data unset, so an invalid interval shows up as the ArgumentException
                // message.
                r.message = ex.Message;
                return r;
            }
        }

        /// <summary>
        /// Returns exactly seven entries, oldest first, ending with today's UTC date, with daily
        /// sums of paid purchases.
        /// </summary>
        private async Task<List<ViewRevenueGraph>> GetWeeklyRevenue()
        {
            // Define the start date as today minus 6 days
            var startDate = DateTime.UtcNow.Date.AddDays(-6);

            // Query the payments within the last 7 days (including today)
            var payments = await _dbContext.Payments
                .Where(p => p.IsPaid == true &&
                            p.CreatedAt.Date >= startDate &&
                            p.CreatedAt.Date <= DateTime.UtcNow.Date && // Including today
                            p.PayementType == PayementType.Purchased)
                .ToListAsync();

            // Group the payments by date
            var groupedData = payments
                .GroupBy(p => p.CreatedAt.Date) // Group by the date part only
                .Select(g => new ViewRevenueGraph(g.Key, g.Sum(p => p.Amount))) // Sum the amount for each day
                .OrderBy(r => r.Date) // Order by date
                .ToList();

            // Ensure all 7 days (including today) are present in the result
            var allDays = Enumerable.Range(0, 7)
                .Select(i => startDate.AddDays(i)) // Generate the date range from start to today
                .ToList();

            // Create a list to hold the daily data including empty days
            var weeklyData = allDays.Select(day =>
                groupedData.FirstOrDefault(r => r.Date == day) ??
                new ViewRevenueGraph(day, 0) // If no data for that day, sum is 0
            ).ToList();

            // For example, if only today and three days ago had purchases, the list holds five
            // zero entries plus those two sums, all in date order.
            return weeklyData;
        }

    }
}

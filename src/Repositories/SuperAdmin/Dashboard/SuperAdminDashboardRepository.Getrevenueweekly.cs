/*
 * Gathers super-admin dashboard figures from the database context and packs them into one dynamic
 * response object. It first counts top-level accounts by status, then works out which seven-day
 * block of the month today's UTC date falls in. Next it sums this month's paid purchases per
 * weekday and counts goals of four named types per weekday. Each query is materialised before its
 * grouping and day naming run in memory, and success or failure is reported through the same
 * ExpandoObject.
 */
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Enums.Users;
using Microsoft.EntityFrameworkCore;
using System.Dynamic;
using System.Globalization;
using EzGoalTracker.Utils.Enums.GlobalEnums;

namespace EzGoalTracker.Repositories.SuperAdmin.Dashboard
{
    public partial class SuperAdminDashboardRepository: ISuperAdminDashboardRepository
    {
        /// <summary>
        /// Builds the dashboard payload: account counts, this month's paid purchases summed by
        /// weekday, and goal counts per weekday for each goal type. Any exception is logged and
        /// turned into status 500 with null data rather than being rethrown.
        /// </summary>
        protected ExpandoObject Getrevenueweekly()
        {
            // An ExpandoObject lets status, message and data be set as members, and the catch
            // block fills the same object, so the result has one shape on both paths.
            dynamic response = new ExpandoObject();

            try
            {

                // Each count leaves out the super admin record and any user with a parent, so only
                // top-level accounts are counted. Each Count() runs as its own database query.
                int countpendingData = _dbContext.Users.Where(u => u.Id != SuperAdminData.SuperAdmin_Key && u.ParentId == null && u.Status == UserStatuses.Pending).Count();
                int countActiveData = _dbContext.Users.Where(u => u.Id != SuperAdminData.SuperAdmin_Key && u.ParentId == null && u.Status == UserStatuses.Active).Count();
                int countExpiredData = _dbContext.Users.Where(u => u.Id != SuperAdminData.SuperAdmin_Key && u.ParentId == null && u.Status == UserStatuses.Expired).Count();
                int countBlockedData = _dbContext.Users.Where(u => u.Id != SuperAdminData.SuperAdmin_Key && u.ParentId == null && u.Status == UserStatuses.Blocked).Count();
                // Today's registrations are active users created on the current UTC date, so a
                // pending user created today is not included.
                int countTodayDatat = _dbContext.Users.Where(u => u.Id != SuperAdminData.SuperAdmin_Key && u.ParentId == null && u.Status == UserStatuses.Active && u.CreatedAt.Date == DateTime.UtcNow.Date).Count();

                // Every date part comes from UtcNow, so near midnight the month and day can differ
                // from local time.
                DateTime now = DateTime.UtcNow;
                var dt = DateTime.UtcNow.Date;
                var current_year = dt.Year;
                var current_month = dt.Month;
                var current_day = dt.Day;
                DayOfWeek dayOfWeek = dt.DayOfWeek;
                int daysInCurrentMonth = DateTime.DaysInMonth(current_year, current_month);
                int remainingDays = daysInCurrentMonth - current_day;
                CultureInfo norwegianCulture = CultureInfo.CreateSpecificCulture("no");
                CultureInfo currentCulture = CultureInfo.CurrentCulture;


                // dt.Day / 7 is already integer division, so Floor changes nothing and the result
                // is the ceiling of Day/7. Day 7 gives 1+0 = 1, day 8 gives 1+1 = 2, and days 29
                // to 31 give 4+1 = 5.
                int weekNumber = (int)Math.Floor((double)(dt.Day / 7)) + ((dt.Day % 7 == 0) ? 0 : 1);

                DateTime firstDayOfWeek = DateTime.MinValue;

                // Blocks are fixed seven-day spans of the month starting on days 1, 8, 15, 22 and
                // 29, not calendar weeks. weekNumber is always 1 to 5, so one case always matches
                // and MinValue is never kept.
                switch (weekNumber)
                {
                    case 1:
                        firstDayOfWeek = new DateTime(current_year, current_month, 1);
                        break;
                    case 2:
                        firstDayOfWeek = new DateTime(current_year, current_month, 8);
                        break;
                    case 3:
                        firstDayOfWeek = new DateTime(current_year, current_month, 15);
                        break;
                    case 4:
                        firstDayOfWeek = new DateTime(current_year, current_month, 22);
                        break;
                    case 5:
                        firstDayOfWeek = new DateTime(current_year, current_month, 29);
                        break;
                }
                // Whatever their names, these are simply the six dates after the block start, and
                // the weekday each lands on depends on the month.
                var mondayOfWeek = firstDayOfWeek.AddDays(1);
                var tuesdayOfWeek = firstDayOfWeek.AddDays(2);
                var wednesdayOfWeek = firstDayOfWeek.AddDays(3);
                var thursdayOfWeek = firstDayOfWeek.AddDays(4);
                var fridayOfWeek = firstDayOfWeek.AddDays(5);
                var saturdayOfWeek = firstDayOfWeek.AddDays(6);
                DateTime[] weekdates = { firstDayOfWeek, mondayOfWeek, tuesdayOfWeek, wednesdayOfWeek, thursdayOfWeek, fridayOfWeek, saturdayOfWeek };
                // Seven consecutive dates hold each weekday exactly once, so First() always finds
                // a match. The comparison fails only when the block runs past the month's end. For
                // a block starting on the 29th of a 31-day month the dates are 29, 30, 31, 1, 2, 3
                // and 4, so the weekdays falling on 1 to 4 get 0 and the rest keep their day
                // number.
                int Sunday = firstDayOfWeek.Day <= weekdates.Where(d => d.DayOfWeek.ToString() == "Sunday").Select(d => d.Day).First() ? weekdates.Where(d => d.DayOfWeek.ToString() == "Sunday").Select(d => d.Day).First() : 0;
                int Monday = firstDayOfWeek.Day <= weekdates.Where(d => d.DayOfWeek.ToString() == "Monday").Select(d => d.Day).First() ? weekdates.Where(d => d.DayOfWeek.ToString() == "Monday").Select(d => d.Day).First() : 0;
                int Tuesday = firstDayOfWeek.Day <= weekdates.Where(d => d.DayOfWeek.ToString() == "Tuesday").Select(d => d.Day).First() ? weekdates.Where(d => d.DayOfWeek.ToString() == "Tuesday").Select(d => d.Day).First() : 0;
                int Wednesday = firstDayOfWeek.Day <= weekdates.Where(d => d.DayOfWeek.ToString() == "Wednesday").Select(d => d.Day).First() ? weekdates.Where(d => d.DayOfWeek.ToString() == "Wednesday").Select(d => d.Day).First() : 0;
                int Thursday = firstDayOfWeek.Day <= weekdates.Where(d => d.DayOfWeek.ToString() == "Thursday").Select(d => d.Day).First() ? weekdates.Where(d => d.DayOfWeek.ToString() == "Thursday").Select(d => d.Day).First() : 0;
                int Friday = firstDayOfWeek.Day <= weekdates.Where(d => d.DayOfWeek.ToString() == "Friday").Select(d => d.Day).First() ? weekdates.Where(d => d.DayOfWeek.ToString() == "Friday").Select(d => d.Day).First() : 0;
                int Saturday = firstDayOfWeek.Day <= weekdates.Where(d => d.DayOfWeek.ToString() == "Saturday").Select(d => d.Day).First() ? weekdates.Where(d => d.DayOfWeek.ToString() == "Saturday").Select(d => d.Day).First() : 0;

                // The filter keeps the current UTC year and month, and only payments that are both
                // paid and purchased. ToList pulls the rows into memory, so the grouping below
                // runs as LINQ to Objects.
                var revenueData = _dbContext.Payments
              .Where(l => l.CreatedAt.Year == current_year && l.CreatedAt.Month == current_month && l.IsPaid == true && l.PayementType == GlobalEnums.PayementType.Purchased)
              .ToList();

                // Grouping is by weekday over the whole month, not by the block worked out above,
                // so all Mondays of the month are summed together. A weekday with no payments gets
                // no entry, and groups come in order of first occurrence in the fetched list
                // rather than Sunday to Saturday. Day names follow the current thread culture.
                var revenueadd = revenueData
                .GroupBy(o => o.CreatedAt.DayOfWeek)
                .Select(group => new
                {
                    day = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(group.Key),
                    amount = group.Sum(payment => payment.Amount)
                })
        .ToList();

                // Goals are filtered by type name alone, with no date limit, so the charts count
                // goals from all time. The strings must match the stored GoalType names exactly.
                var mentaldata = _dbContext.Goals
                         .Where(g => g.Category.GoalType.Name == "Mental").ToList();

                var spiritualdata = _dbContext.Goals
                         .Where(g => g.Category.GoalType.Name == "Spiritual").ToList();

                var physicaldata = _dbContext.Goals
                         .Where(g => g.Category.GoalType.Name == "Physical").ToList();

                var materialdata = _dbContext.Goals
                         .Where(g => g.Category.GoalType.Name == "Material").ToList();

                // This uses the same weekday grouping as revenue but counts goals instead of
                // summing amounts. A weekday with no goals is left out rather than given zero.
                var ssddata = mentaldata.GroupBy(o => o.CreatedAt.DayOfWeek)
                    .Select(group => new
                    {
                        day = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(group.Key),
                        count = group.Count()
                    })
                    .ToList();

                var xssddata = spiritualdata.GroupBy(o => o.CreatedAt.DayOfWeek)
            .Select(group => new
            {
                day = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(group.Key),
                count = group.Count()
            })
            .ToList();

                var zssddata = physicaldata.GroupBy(o => o.CreatedAt.DayOfWeek)
                    .Select(group => new
                    {
                        day = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(group.Key),
                        count = group.Count()
                    })
                    .ToList();

                var cssddata = materialdata.GroupBy(o => o.CreatedAt.DayOfWeek)
                .Select(group => new
                {
                    day = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(group.Key),
                    count = group.Count()
                })
                .ToList();

                response.status = 200;
                response.message = "All Data list";
                // The property names of these anonymous objects, including spellings such as
                // spiritualdatadata, become the keys of the data payload.
                response.data = new
                {
                    usersdata = new
                    {
                        pending = countpendingData,
                        active = countActiveData,
                        expired = countExpiredData,
                        blocked = countBlockedData,
                        todaysregister = countTodayDatat,
                    },
                    revenuedetail = revenueadd.ToList(),
                    charts = new
                    {
                        mentaldata = ssddata,
                        spiritualdatadata = xssddata,
                        physicaldatadata = zssddata,
                        materialdatadata = cssddata,
                    }
                };


                return response;
            }
            catch (Exception ex)
            {
                // One try block covers every query, so a failure in any of them discards the
                // counts already computed and no partial data is returned.
                Serilog.Log.Error(ex, "\n\n Getrevenueweekly failed");
                response.status = 500;
                response.message = "Data could not be loaded";
                response.data = null;
                return response;
            }
        }

    }
}

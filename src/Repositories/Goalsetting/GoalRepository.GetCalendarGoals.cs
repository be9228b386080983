/*
 * Builds a month calendar of one user's active goals. It resolves the user from the token's id,
 * requires a stored time zone, and picks either the requested month or the current UTC month. It
 * then loads the user's active goals that start by the month's last day, with their dates shifted
 * to local time, and fills a day-keyed map with the goals whose schedule falls on each day. Every
 * outcome, errors included, comes back as an ExpandoObject carrying status, message and data.
 */
using AutoMapper;

using EzGoalTracker.Dtos.Goal;
using EzGoalTracker.Dtos;
using EzGoalTracker.Models;
using EzGoalTracker.Services;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils;
using Microsoft.EntityFrameworkCore;

using Serilog;
using System.Dynamic;
using System.Security.Authentication;
using IGoalTimingType = EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums.IGoalTimingType;


namespace EzGoalTracker.Repositories.Goalsetting
{
    public partial class GoalRepository : IGoalRepositry
    {
        /// <summary>
        /// Year and Month are used only when GeneralHelpers.IsValidYearMonth accepts them;
        /// otherwise the current UTC month applies.
        /// </summary>
        public async Task<ExpandoObject> GetCalendarGoals(int? Year, int? Month)
        {
            dynamic response = new ExpandoObject();

            try
            {
                Guid tokenUserId = default;

                // A token id that does not parse as a GUID returns 400 before any database access.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out tokenUserId))
                {
                    Log.Error("\n\n GetCalendarGoals Invalid GUID in the token: " + _jwtToken.ExtractUserId());

                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;

                    return response;
                }

                var user = await _dbContext.Users.FindAsync(tokenUserId);


                if (user == null)
                {
                    Log.Error($"\n\n GetCalendarGoals User not found with ID: {tokenUserId}");

                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;

                    return response;
                }

                // An empty or null time zone returns 400, because the local-time conversions below
                // need it.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n GetCalendarGoals User found with ID {tokenUserId}, but timezone is missing.");

                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;

                    return response;
                }

                DateTime utcNow = DateTime.UtcNow;

                DateTime startOfMonth = new();

                if (GeneralHelpers.IsValidYearMonth(Year, Month))
                {
                    startOfMonth = new DateTime(year: (int)Year, month: (int)Month, 1);
                }
                else 
                {
                    // The fallback uses the UTC calendar month, not the month in the user's own
                    // time zone.
                    startOfMonth = new DateTime(year: (int)utcNow.Year, month: (int)utcNow.Month, 1);
                }

                // This gives the month's last day at midnight; for a leap-year February, the first
                // of March minus one day gives the 29th.
                DateTime endOfMonth = startOfMonth.AddMonths(1).AddDays(-1);


                // Only the stored start date is checked against the month here, so goals that
                // ended before the month still load and are dropped per day below. StartDate and
                // EndDate come out converted to the user's local time.
                var query = _dbContext.Goals
                             .Where(g => g.StartDate.Date <= endOfMonth.Date && g.UserId == tokenUserId && g.IsActive == true)
                             .Select(g => new
                             {
                                 Id = g.Id,
                                 Name = g.Name,
                                 StartDate = g.StartDate != null && user.TimeZone != null ?
                                             TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, g.StartDate) :
                                             g.StartDate,
                                 EndDate = g.EndDate != null && user.TimeZone != null
                                             ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, g.EndDate.Value)
                                             : g.EndDate,
                                 IGoalTimingType = g.IGoalTimingType,
                                 SpecificWeekDays = g.SpecificWeekDays,
                                 SpecificMonthDays = g.SpecificMonthDays,
                                 SpecificYearDayDate = g.SpecificYearDayDate,
                                 UserId = g.UserId
                             });

                // This runs the database query; all filtering after it happens in memory.
                var goalsData = query.ToList();

                // Creates one entry per day, keyed "yyyy-MM-dd"; a 30-day month spans 29 days,
                // plus one gives 30 keys, each holding a zero count and an empty list.
                var goalsByDate = Enumerable.Range(0, (int)(endOfMonth - startOfMonth).TotalDays + 1)
                                       .Select(offset => startOfMonth.AddDays(offset))
                                       .ToDictionary(date => date.ToString("yyyy-MM-dd"), date => new { count = 0, goals = new List<CalendarGoals>() });

                // With no goals the empty day map is returned as is, the same shape as the filled
                // case.
                if (!goalsData.Any())
                {
                    response.status = 200;
                    response.message = "Month goals for calendar";
                    response.data = goalsByDate;

                    return response;
                }

                // The keys are copied so the loop walks a fixed list while each day's entry is
                // replaced.
                foreach (var date in goalsByDate.Keys.ToList())
                {
                    // A goal matches a day when the day lies between its local start and end, with
                    // a null end meaning open-ended, and its timing type hits the day.
                    // days_of_week looks for the English day name such as "Monday", and
                    // days_of_month parses the comma list, so "1,15" matches the 1st and 15th. A
                    // non-numeric entry throws and ends in the 500 branch. days_of_year compares
                    // only month and day, ignoring the year.
                    var goals = goalsData
                        .Where(g => g.StartDate.Date <= DateTime.Parse(date).Date && (g.EndDate == null || g.EndDate.Value.Date >= DateTime.Parse(date).Date)
                            && (g.IGoalTimingType == IGoalTimingType.every_day ||
                           (g.IGoalTimingType == IGoalTimingType.days_of_week && g.SpecificWeekDays != null && g.SpecificWeekDays.Contains(DateTime.Parse(date).DayOfWeek.ToString())) ||
                           (g.IGoalTimingType == IGoalTimingType.days_of_month && g.SpecificMonthDays != null && g.SpecificMonthDays.Split(',').Select(int.Parse).ToList().Contains(DateTime.Parse(date).Day)) ||
                           (g.IGoalTimingType == IGoalTimingType.days_of_year && g.SpecificYearDayDate != null && g.SpecificYearDayDate.Value.Month == DateTime.Parse(date).Month && g.SpecificYearDayDate.Value.Day == DateTime.Parse(date).Day)))
                        .Select(g => new CalendarGoals
                        {
                            Id = g.Id,
                            Name = g.Name
                        });

                    // Keys already lack a time part, so Replace leaves them as they are. Count()
                    // and ToList() each run the deferred filter separately.
                    goalsByDate[date.ToString().Replace("T00:00:00", "")] = new { count = goals.Count(), goals = goals.ToList() };
                }

                response.status = 200;
                response.message = "Month goals for calendar";
                response.data = goalsByDate;

                return response;
            }
            catch (Exception ex)
            {
                // Any exception, parse failures included, becomes a 500 with null data.
                Log.Warning("\n\n GetCalendarGoals error: " + ex.Message);

                response.status = 500;
                response.message = "Month goals for calendar";
                response.data = null;
                return response;
            }
        }



    }
}

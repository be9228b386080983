/*
 * Builds one user's report for the current UTC calendar month as an ExpandoObject holding a status
 * code, a message and a data payload. The user's scheduled goals, with their categories and tasks,
 * are loaded once; the month is then walked in seven-day windows starting on day 1. For each
 * window it keeps the goals scheduled in it and queries that goal's task completion records for
 * those days. Completed tasks and fully completed goals feed a month-wide progress percentage and
 * per-window counts for four goal types. A user without a time zone gets a 400 result before any
 * database work.
 */
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Global;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System.Dynamic;

namespace EzGoalTracker.Repositories.Reports;

public partial class ReportsRepository : IReportsRepository
{
    #region Monthly Report
    /// <summary>
    /// Returns a 400 result when the user's TimeZone is null or empty. Otherwise it returns a 200
    /// result whose data holds month totals and five window counts for each of four goal types. The
    /// counting steps read Category and MyTasks on every goal, so both are eagerly loaded by the
    /// query below.
    /// </summary>
    internal async Task<ExpandoObject> _GetMonthlyGoalsTasksGraphAsync(User user)
    {
        // Members are added at run time, so both return paths set the same three members: status,
        // message and data.
        dynamic jsonResult = new ExpandoObject();
        Guid userId = user.Id;

        // Only presence is checked. The month below comes from the UTC clock, not from this time
        // zone.
        if (string.IsNullOrEmpty(user.TimeZone))
        {
            Log.Warning($"\n\n GetGoals User found with ID {userId}, but timezone is missing.");
            // The early result leaves data null, so a caller has to check status before reading
            // data.
            jsonResult.status = StatusCodes.Status400BadRequest;
            jsonResult.message = "Time Zone is required! Please save your timezone from profile update.";
            jsonResult.data = null;
            return jsonResult;
        }

        ///Calendar first day of month
        DateTime today = DateTime.UtcNow;
        // Year and month come from UTC time, so near a month boundary the report month can differ
        // from the user's local month.
        int year = today.Year;
        int month = today.Month;
        DateTime firstDayOfMonth = new DateTime(year, month, 1);
        // Adding a month and then stepping back one day gives the last day whatever the month's
        // length: 30 for April, and 29 for a leap-year February.
        DateTime lastDayOfMonth = firstDayOfMonth.AddMonths(1).AddDays(-1);
        ///End Calendar

        DateTime startOfWeek = firstDayOfMonth;

        // totalGoals is the progress denominator: one per goal for each window it is scheduled in,
        // plus one for each of its kept tasks. totalTasks is the numerator: completed tasks plus
        // one for each fully completed goal.
        int totalGoals = 0;
        int totalTasks = 0;
        // The twenty window-by-type counters fill the four category objects in the result. A fifth
        // window exists only in months longer than 28 days, so the fifth counters stay 0 in a
        // 28-day February.
        int spiritualFirstWeekCount = 0;
        int spiritualSecondWeekCount = 0;
        int spiritualThirdWeekCount = 0;
        int spiritualFourthWeekCount = 0;
        int spiritualFifthWeekCount = 0;
        int mentalFirstWeekCount = 0;
        int mentalSecondWeekCount = 0;
        int mentalThirdWeekCount = 0;
        int mentalFourthWeekCount = 0;
        int mentalFifthWeekCount = 0;
        int physicalFirstWeekCount = 0;
        int physicalSecondWeekCount = 0;
        int physicalThirdWeekCount = 0;
        int physicalFourthWeekCount = 0;
        int physicalFifthWeekCount = 0;
        int materialFirstWeekCount = 0;
        int materialSecondWeekCount = 0;
        int materialThirdWeekCount = 0;
        int materialFourthWeekCount = 0;
        int materialFifthWeekCount = 0;
        // Only this user's goals that started by the last day of the month are loaded. Daily goals
        // (type 1) always qualify. Weekly, monthly and yearly goals (types 2, 3 and 4) are loaded
        // when they have a schedule, yearly ones only when their date falls in this month. The weekly loop
        // below filters only this list, so a goal left out here never reaches any week.
        var goals = await _dbContext.Goals.AsNoTracking()
            .Include(g => g.Category)
            .Include(g => g.MyTasks)
                .Where(g => g.UserId == userId
                    && g.StartDate.Date <= lastDayOfMonth.Date
                    &&
                    (
                        (g.IGoalTimingType == GlobalEnums.IGoalTimingType.every_day)
                        ||
                        (
                            g.IGoalTimingType == GlobalEnums.IGoalTimingType.days_of_week
                            && g.SpecificWeekDays != null
                        )
                        ||
                        (
                            g.IGoalTimingType == GlobalEnums.IGoalTimingType.days_of_month
                            && g.SpecificMonthDays != null
                        )
                        ||
                        (
                            g.IGoalTimingType == GlobalEnums.IGoalTimingType.days_of_year
                            && g.SpecificYearDayDate != null
                            && g.SpecificYearDayDate.Value.Month == lastDayOfMonth.Month
                            && g.SpecificYearDayDate.Value.Day <= lastDayOfMonth.Day
                        )
                    )
                ).ToListAsync();

        // weekNumber picks which set of counters a goal adds to. Windows start on days 1, 8, 15,
        // 22 and 29, so it never goes past 5.
        int weekNumber = 1;
        while (startOfWeek <= lastDayOfMonth)
        {
            // Windows are fixed seven-day blocks counted from the first of the month, not calendar
            // weeks. The last window is cut at month end, for example days 29 to 31 in a 31-day
            // month.
            DateTime endOfWeek = startOfWeek.AddDays(6);
            if (endOfWeek > lastDayOfMonth)
            {
                endOfWeek = lastDayOfMonth;
            }

            // Each schedule test builds a regex alternation from the window's days. Days 8 to 14
            // give \b(8|9|10|11|12|13|14)\b, and weekday windows give DayOfWeek names such as
            // Monday. The word boundaries stop 1 from matching inside 10 or 21. A yearly goal
            // needs its stored month and its stored day each to match. A goal whose start date
            // falls anywhere on or before the window's last day counts for the whole window.
            var weekGoals = goals
                .Where(g =>
                    g.StartDate.Date <= endOfWeek.Date
                    &&
                    (
                        (g.IGoalTimingType == GlobalEnums.IGoalTimingType.every_day)
                        ||
                        (g.IGoalTimingType == GlobalEnums.IGoalTimingType.days_of_week 
                            && g.SpecificWeekDays != null
                            && System.Text.RegularExpressions.Regex.IsMatch(g.SpecificWeekDays, @"\b(" + string.Join("|", Enumerable.Range(0, (endOfWeek.Date - startOfWeek.Date).Days + 1)
                                        .Select(dayOffset => startOfWeek.Date.AddDays(dayOffset).DayOfWeek)) + @")\b")
                        )
                        ||
                        (
                            g.IGoalTimingType == GlobalEnums.IGoalTimingType.days_of_month
                            && g.SpecificMonthDays != null
                            && System.Text.RegularExpressions.Regex.IsMatch(g.SpecificMonthDays, @"\b(" + string.Join("|", Enumerable.Range(0, (endOfWeek.Date - startOfWeek.Date).Days + 1).Select(dayOffset => startOfWeek.Date.AddDays(dayOffset).Day)) + @")\b")
                        )
                        ||
                        (
                            g.IGoalTimingType == GlobalEnums.IGoalTimingType.days_of_year
                            && g.SpecificYearDayDate != null
                            && System.Text.RegularExpressions.Regex.IsMatch(g.SpecificYearDayDate.Value.Month.ToString(), @"\b(" + string.Join("|", Enumerable.Range(0, (endOfWeek.Date - startOfWeek.Date).Days + 1).Select(dayOffset => startOfWeek.Date.AddDays(dayOffset).Month)) + @")\b")
                            && System.Text.RegularExpressions.Regex.IsMatch(g.SpecificYearDayDate.Value.Day.ToString(), @"\b(" + string.Join("|", Enumerable.Range(0, (endOfWeek.Date - startOfWeek.Date).Days + 1).Select(dayOffset => startOfWeek.Date.AddDays(dayOffset).Day)) + @")\b")
                        )
                    )
                ).ToList();

            // An empty window adds nothing, and weekNumber still advances at the bottom of the
            // loop.
            if (weekGoals.Any())
            {
                // Every scheduled goal adds one to the denominator per window, including goals
                // with no tasks. Those goals never add to the numerator, so they pull progress
                // down.
                totalGoals += weekGoals.Count();
                foreach (var goal in weekGoals)
                {
                    // Goals without tasks skip the completion query and leave every window counter
                    // unchanged.
                    if (goal.MyTasks.Any())
                    {
                        // The predicate tests only the goal, never the task t, and repeats the
                        // schedule test the goal already passed for this window. As a result every
                        // task of the goal is kept.
                        var goalTasks = goal.MyTasks.Where(t =>
                            (goal.IGoalTimingType == GlobalEnums.IGoalTimingType.every_day)
                            ||
                            (goal.IGoalTimingType == GlobalEnums.IGoalTimingType.days_of_week
                                && goal.SpecificWeekDays != null
                                && System.Text.RegularExpressions.Regex.IsMatch(goal.SpecificWeekDays, @"\b(" + string.Join("|", Enumerable.Range(0, (endOfWeek.Date - startOfWeek.Date).Days + 1).Select(dayOffset => startOfWeek.Date.AddDays(dayOffset).DayOfWeek)) + @")\b"))
                            ||
                            (goal.IGoalTimingType == GlobalEnums.IGoalTimingType.days_of_month
                                && goal.SpecificMonthDays != null
                                && System.Text.RegularExpressions.Regex.IsMatch(goal.SpecificMonthDays, @"\b(" + string.Join("|", Enumerable.Range(0, (endOfWeek.Date - startOfWeek.Date).Days + 1).Select(dayOffset => startOfWeek.Date.AddDays(dayOffset).Day)) + @")\b"))
                            ||
                            (goal.IGoalTimingType == GlobalEnums.IGoalTimingType.days_of_year
                                && goal.SpecificYearDayDate != null
                                && System.Text.RegularExpressions.Regex.IsMatch(goal.SpecificYearDayDate.Value.Month.ToString(), @"\b(" + string.Join("|", Enumerable.Range(0, (endOfWeek.Date - startOfWeek.Date).Days + 1).Select(dayOffset => startOfWeek.Date.AddDays(dayOffset).Month)) + @")\b")
                                && System.Text.RegularExpressions.Regex.IsMatch(goal.SpecificYearDayDate.Value.Day.ToString(), @"\b(" + string.Join("|", Enumerable.Range(0, (endOfWeek.Date - startOfWeek.Date).Days + 1).Select(dayOffset => startOfWeek.Date.AddDays(dayOffset).Day)) + @")\b"))
                        ).ToList();

                        // Each kept task adds one more to the denominator, so a goal with 3 tasks
                        // adds 4 in total for the window.
                        totalGoals += goalTasks.Count();
                        // These IDs limit the completion query below to this goal's kept tasks.
                        var goalTaskIDs = goalTasks.Select(t => t.Id).ToArray();

                        // This runs one database query per goal per week. It keeps one row per
                        // completed task in the week, so a task completed on several days is
                        // counted once.
                        var completedTaskIds = (await _dbContext.TaskCompleteRecords.Where(u => goalTaskIDs.Contains(u.MyTaskId) && u.Date.Date >= startOfWeek.Date && u.Date.Date <= endOfWeek.Date).Select(t => new { t.Date, t.MyTaskId }).ToListAsync()).DistinctBy(t => t.MyTaskId).ToList();

                        // For example, if 2 of 3 tasks have a record in the window, this adds 2,
                        // and the goal contributes 2 of its 4 denominator units.
                        totalTasks += completedTaskIds.Count();
                        var goalTaskCompletedIds = completedTaskIds.Select(t => t.MyTaskId).ToArray();

                        // This counts the goal's tasks that have at least one completion record in
                        // the window. It is compared with noOfTasks below to decide whether the
                        // whole goal counts as done.
                        var noOfCompletedTasks = goal.MyTasks.Where(task => goalTaskCompletedIds.Contains(task.Id)).Count();
                        var noOfTasks = goalTasks.Count();

                        // isCompleted becomes 1 only when every kept task has a record in the
                        // window. Then a goal with all 3 of 3 tasks done adds 3 + 1 = 4 to
                        // totalTasks, matching the 4 it added to totalGoals, so it reads as 100%.
                        var isCompleted = 0;
                        if (noOfTasks != 0)
                        {
                            if (noOfTasks == noOfCompletedTasks)
                            {
                                isCompleted = 1;
                                totalTasks += 1;
                            }
                        }

                        // This window's counter for the goal's type gains the completed-task count
                        // plus isCompleted. In the 3 of 3 example it gains 4.
                        if (weekNumber == 1)
                        {
                            // Type IDs are compared against the GlobalGoalTypeData keys in order,
                            // so at most one counter changes. A goal of any other type still
                            // counts in the totals but in no window counter.
                            if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                            {
                                spiritualFirstWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                            {
                                mentalFirstWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                            {
                                physicalFirstWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                            {
                                materialFirstWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                        }
                        else if (weekNumber == 2)
                        {
                            if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                            {
                                spiritualSecondWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                            {
                                mentalSecondWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                            {
                                physicalSecondWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                            {
                                materialSecondWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                        }
                        else if (weekNumber == 3)
                        {
                            if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                            {
                                spiritualThirdWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                            {
                                mentalThirdWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                            {
                                physicalThirdWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                            {
                                materialThirdWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                        }
                        else if (weekNumber == 4)
                        {
                            if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                            {
                                spiritualFourthWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                            {
                                mentalFourthWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                            {
                                physicalFourthWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                            {
                                materialFourthWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                        }
                        else if (weekNumber == 5)
                        {
                            if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                            {
                                spiritualFifthWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                            {
                                mentalFifthWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                            {
                                physicalFifthWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                            {
                                materialFifthWeekCount += (completedTaskIds.Count() + isCompleted);
                            }
                        }
                    }
                }
            }
            // Stepping a full seven days keeps the windows aligned to days 1, 8, 15, 22 and 29.
            // The loop ends once the next start passes the month's last day.
            startOfWeek = startOfWeek.AddDays(7);
            weekNumber++;
        }
        // Progress stays 0 when nothing was scheduled this month, which avoids dividing by zero.
        decimal progress = 0;
        if (!totalGoals.Equals(0))
        {
            // For example, totalTasks 6 and totalGoals 8 give 0.75, which becomes 75.00 below. The
            // value can pass 100 only if totalTasks outgrows totalGoals.
            decimal percentage = decimal.Parse(totalTasks.ToString()) / decimal.Parse(totalGoals.ToString());
            // Math.Round on a decimal rounds half to even by default and keeps two places, so
            // 12.345 becomes 12.34.
            progress = Math.Round(decimal.Parse((percentage * 100).ToString()), 2);
        }

        // goalsData carries the month totals, the progress and the Monthly report type. Each
        // category object lists its five window counts in order from first_week to fifth_week.
        jsonResult.status = StatusCodes.Status200OK;
        jsonResult.message = "Monthly Goals and Tasks Graph";
        jsonResult.data = new
        {

            goalsData =
            new
            {
                total_goals = totalGoals,
                total_tasks = totalTasks,
                progress,
                goal_type = GlobalEnums.IReporttype.Monthly
            },

            spiritualGoalsData =
            new
            {
                first_week = spiritualFirstWeekCount,
                second_week = spiritualSecondWeekCount,
                third_week = spiritualThirdWeekCount,
                fourth_week = spiritualFourthWeekCount,
                fifth_week = spiritualFifthWeekCount
            },

            mentalGoalsData =
            new
            {
                first_week = mentalFirstWeekCount,
                second_week = mentalSecondWeekCount,
                third_week = mentalThirdWeekCount,
                fourth_week = mentalFourthWeekCount,
                fifth_week = mentalFifthWeekCount
            },

            physicalGoalsData =
            new
            {
                first_week = physicalFirstWeekCount,
                second_week = physicalSecondWeekCount,
                third_week = physicalThirdWeekCount,
                fourth_week = physicalFourthWeekCount,
                fifth_week = physicalFifthWeekCount
            },

            materialGoalsData =
            new
            {
                first_week = materialFirstWeekCount,
                second_week = materialSecondWeekCount,
                third_week = materialThirdWeekCount,
                fourth_week = materialFourthWeekCount,
                fifth_week = materialFifthWeekCount
            }

        };
        // The same ExpandoObject shape as the 400 path is returned, now with status 200 and a
        // filled data member.
        return jsonResult;
    }
    #endregion
}

/*
 * Builds a user's task completion report for the last seven days in their local time, returned as
 * a dynamic object with status, message and data. A user without a time zone gets a 400 response
 * and nothing else runs. The method loads the user's goals once. For each day and each goal it
 * then picks the tasks active that day and queries that day's completion records. It adds those
 * counts to overall totals and to one counter per goal type and weekday. At the end it turns the
 * totals into a percentage and packs everything into nested anonymous objects.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using EzGoalTracker.Controllers;
using EzGoalTracker.Dtos;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Utils.Helper;
using Hangfire;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Internal;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Repositories.Reports
{
    public partial class ReportsRepository : IReportsRepository
    {
        /// <summary>
        /// Builds the weekly task completion report of the current user, split by goal type and weekday.
        /// </summary>
        internal async Task<System.Dynamic.ExpandoObject> _GetWeeklyGoalsTasksGraphAsync(User user)
        {  
            // The dynamic ExpandoObject lets status, message and data be added as members at run
            // time; both return paths set all three.
            dynamic response = new System.Dynamic.ExpandoObject();

            Guid UserId = user.Id;

            // The time zone must be checked first, because every date below is converted with it,
            // both the window bounds and each task and record date.
            if (string.IsNullOrEmpty(user.TimeZone))
            {
                Log.Warning($"\n\n GetGoals User found with ID {UserId}, but timezone is missing.");
                // The error is returned in the response body rather than thrown, so callers must
                // read status to tell success from failure.
                response.status = 400;
                response.message = "Time Zone is required! Please save your timezone from profile update.";
                response.data = null!;
                return response;
            }

          
            // The window is the rolling seven days ending now, in the user's time zone, not a
            // calendar Monday-to-Sunday week. Run on a Wednesday, it starts on the previous Thursday.
            DateTime startDateOfWeek = user.TimeZone.ConvertUtcToUserLocalTime(DateTime.UtcNow).AddDays(-6);
            // This reads the clock a second time, separately from the start date above. The two
            // values can differ by a few ticks, but only their dates are used below, so that
            // matters only right at midnight.
            DateTime endDateOfWeek = user.TimeZone.ConvertUtcToUserLocalTime(DateTime.UtcNow);

            // Generate a list of weekdays
            var weekdays = Enumerable.Range(0, 7)
                                     .Select(offset => startDateOfWeek.AddDays(offset));


            // Initialize week day Counters
            int Mon_i_all_Task_Weekly_Completed_Spiritual = 0,
            Tue_i_all_Task_Weekly_Completed_Spiritual = 0,
            Wed_i_all_Task_Weekly_Completed_Spiritual = 0,
            Thu_i_all_Task_Weekly_Completed_Spiritual = 0,
            Fri_i_all_Task_Weekly_Completed_Spiritual = 0,
            Sat_i_all_Task_Weekly_Completed_Spiritual = 0,
            Sun_i_all_Task_Weekly_Completed_Spiritual = 0,

            Mon_i_all_Task_Weekly_Completed_Mental = 0,
            Tue_i_all_Task_Weekly_Completed_Mental = 0,
            Wed_i_all_Task_Weekly_Completed_Mental = 0,
            Thu_i_all_Task_Weekly_Completed_Mental = 0,
            Fri_i_all_Task_Weekly_Completed_Mental = 0,
            Sat_i_all_Task_Weekly_Completed_Mental = 0,
            Sun_i_all_Task_Weekly_Completed_Mental = 0,

            Mon_i_all_Task_Weekly_Completed_Physical = 0,
            Tue_i_all_Task_Weekly_Completed_Physical = 0,
            Wed_i_all_Task_Weekly_Completed_Physical = 0,
            Thu_i_all_Task_Weekly_Completed_Physical = 0,
            Fri_i_all_Task_Weekly_Completed_Physical = 0,
            Sat_i_all_Task_Weekly_Completed_Physical = 0,
            Sun_i_all_Task_Weekly_Completed_Physical = 0,

            Mon_i_all_Task_Weekly_Completed_Material = 0,
            Tue_i_all_Task_Weekly_Completed_Material = 0,
            Wed_i_all_Task_Weekly_Completed_Material = 0,
            Thu_i_all_Task_Weekly_Completed_Material = 0,
            Fri_i_all_Task_Weekly_Completed_Material = 0,
            Sat_i_all_Task_Weekly_Completed_Material = 0,
            Sun_i_all_Task_Weekly_Completed_Material = 0;



            // No-tracking is enough because the goals are only read. The category and task
            // includes are needed because the loop reads goal.Category.GoalTypeId and goal.MyTasks
            // for every goal without further queries.
            var weekly_Goals_Query = _dbContext.Goals.AsNoTracking()
               .Include(g => g.Category)
               .Include(g => g.MyTasks);

            // The schedule part of this filter is tested against the last day of the window only.
            // A days_of_week goal is kept when its weekday list contains that day's name, such as
            // "Wednesday". A days_of_month goal is kept when its list contains that day number as
            // text, such as "5". A days_of_year goal is kept when its month and day match.
            // every_day goals are always kept if they started by that date. Goals of any other
            // timing type never appear in the report.
            List<Goal> weeklyGoals = await weekly_Goals_Query
                .Where(g => g.UserId == UserId &&
                            g.StartDate.Date <= endDateOfWeek.Date && 
                            (
                                g.IGoalTimingType == IGoalTimingType.every_day ||

                                (g.IGoalTimingType == IGoalTimingType.days_of_week &&
                                 g.SpecificWeekDays != null && g.SpecificWeekDays.Contains(
                                    endDateOfWeek.DayOfWeek.ToString()
                                )) ||

                                (g.IGoalTimingType == IGoalTimingType.days_of_month &&
                                 g.SpecificMonthDays != null && g.SpecificMonthDays.Contains(
                                    endDateOfWeek.Day.ToString()
                                 )) ||

                                (g.IGoalTimingType == IGoalTimingType.days_of_year &&
                                 g.SpecificYearDayDate != null && 
                                 g.SpecificYearDayDate.Value.Month == endDateOfWeek.Month &&
                                 g.SpecificYearDayDate.Value.Day == endDateOfWeek.Day
                                )
                            )
                )
                .ToListAsync();

            // The denominator of the percentage. It gets one per loaded goal, plus one per task
            // active on each day of the window.
            int total_Tasks_Weekly_Count = 0;
            // The numerator of the percentage. It gets one per matching completion record, plus
            // one more for every goal-day on which all of that goal's active tasks were completed.
            int total_Tasks_Weekly_Completed = 0;

            // With no goals both totals stay zero and all day counters stay zero. The zero guard
            // before the division then leaves the percentage at 0.
            if (weeklyGoals.Any())
            {
                // Seeds the count with the number of goals before any tasks are added. Example:
                // two goals, the first with two tasks active all week and the second with one,
                // give 2 + 7 × 3 = 23.
                total_Tasks_Weekly_Count = (weeklyGoals.Count());

                // Days are the outer loop. Each of the seven dates has a different weekday, so
                // each day counter below is added to during exactly one pass.
                foreach (var weekday in weekdays)
                {
                    foreach (var goal in weeklyGoals)
                    {
                        // A goal with no tasks adds nothing here, although it was already counted
                        // once in the total above.
                        if (goal.MyTasks.Any())
                        {
                            // Task start and end dates are converted to local time before their
                            // dates are compared, so the window is judged in the user's day. An
                            // open end date means the task never expires. A null SpecificDays
                            // means every day. Otherwise the list must hold the day's name, such
                            // as "Monday", or the date as text in MM/dd/yyyy form.
                            var tasks = goal.MyTasks.Where(t =>
                                user.TimeZone.ConvertUtcToUserLocalTime(t.StartDate).Date <= weekday.Date && (t.EndDate == null || user.TimeZone.ConvertUtcToUserLocalTime(t.EndDate.Value).Date >= weekday.Date) &&
                                (t.SpecificDays == null || t.SpecificDays.Contains(weekday.DayOfWeek.ToString()) || t.SpecificDays.Contains(weekday.ToString("MM/dd/yyyy")))
                            ).ToList();

                            // Each active task adds one expected completion for this day, so a
                            // daily task counts seven times over the window.
                            total_Tasks_Weekly_Count += (tasks.Count());

                            // These IDs limit the completion query to tasks that are active on
                            // this day for this goal.
                            var goalTaskIDs = tasks.Select(t => t.Id).ToArray();

                            // Runs one database query per day per goal, so up to 7 times the
                            // number of goals. A local day lies within one UTC day either side of
                            // it, so only those records are loaded and then matched on their local date.
                            var completedTasks = (await _dbContext.TaskCompleteRecords
                           .Where(u => goalTaskIDs.Contains(u.MyTaskId) && u.Date.Date >= weekday.Date.AddDays(-1) && u.Date.Date <= weekday.Date.AddDays(1))
                           .Select(t => new { Date = user.TimeZone.ConvertUtcToUserLocalTime(t.Date), t.MyTaskId })
                           .ToListAsync()).Where(u => u.Date.Date == weekday.Date).ToList();

                            // Counts completion records, not distinct tasks, so two records for
                            // one task on the same day add two.
                            total_Tasks_Weekly_Completed += (completedTasks.Count());

                            // The completed task IDs are used only to decide whether every active
                            // task of the goal was done on this day.
                            var completedTaskIds = completedTasks.Select(t => t.MyTaskId).ToArray();

                            // Each of the goal's tasks is counted at most once, however many
                            // records it has. Because the IDs came only from today's active tasks,
                            // this count cannot exceed goalTasksCount.
                            int completedGoalTasksCount = goal.MyTasks.Where(t => completedTaskIds.Contains(t.Id)).Count();
                            int goalTasksCount = tasks.Count();
                            // allTasksCompleted is 0 or 1 and acts as a bonus point for a fully
                            // completed goal-day. The non-zero check stops a goal with no tasks
                            // active today from counting as complete.
                            int allTasksCompleted = 0;
                            if (goalTasksCount != 0 && goalTasksCount == completedGoalTasksCount)
                            {
                                allTasksCompleted = 1;
                                // The bonus goes into the overall completed total as well as into
                                // the day counter below. Example: a goal with two tasks, both done
                                // once on Monday, adds 2 + 1 = 3 to both.
                                total_Tasks_Weekly_Completed++;
                            }

                            // A goal whose type matches none of the four keys still feeds the
                            // overall totals, but no day counter.
                            if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                            {
                                // Only the counter whose weekday matches the current day grows;
                                // the others add 0. Every record in completedTasks already has
                                // this local date, so the inner weekday filter keeps all of them.
                                // Each counter therefore gets the day's record count plus the
                                // bonus.
                                Mon_i_all_Task_Weekly_Completed_Spiritual += weekday.DayOfWeek.ToString() is "Monday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Monday")
                                .Count() + allTasksCompleted : 0;
                                Tue_i_all_Task_Weekly_Completed_Spiritual += weekday.DayOfWeek.ToString() is "Tuesday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Tuesday")
                                .Count() + allTasksCompleted : 0;
                                Wed_i_all_Task_Weekly_Completed_Spiritual += weekday.DayOfWeek.ToString() is "Wednesday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Wednesday")
                                .Count() + allTasksCompleted : 0;
                                Thu_i_all_Task_Weekly_Completed_Spiritual += weekday.DayOfWeek.ToString() is "Thursday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Thursday")
                                .Count() + allTasksCompleted : 0;
                                Fri_i_all_Task_Weekly_Completed_Spiritual += weekday.DayOfWeek.ToString() is "Friday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Friday")
                                .Count() + allTasksCompleted : 0;
                                Sat_i_all_Task_Weekly_Completed_Spiritual += weekday.DayOfWeek.ToString() is "Saturday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Saturday")
                                .Count() + allTasksCompleted : 0;
                                Sun_i_all_Task_Weekly_Completed_Spiritual += weekday.DayOfWeek.ToString() is "Sunday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Sunday")
                                .Count() + allTasksCompleted : 0;
                            }
                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                            {
                                // The Mental counters follow the same rule as the Spiritual ones:
                                // only the current weekday's counter gets the day's records plus
                                // the bonus.
                                Mon_i_all_Task_Weekly_Completed_Mental += weekday.DayOfWeek.ToString() is "Monday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Monday")
                                .Count() + allTasksCompleted : 0;
                                Tue_i_all_Task_Weekly_Completed_Mental += weekday.DayOfWeek.ToString() is "Tuesday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Tuesday")
                                .Count() + allTasksCompleted : 0;
                                Wed_i_all_Task_Weekly_Completed_Mental += weekday.DayOfWeek.ToString() is "Wednesday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Wednesday")
                                .Count() + allTasksCompleted : 0;
                                Thu_i_all_Task_Weekly_Completed_Mental += weekday.DayOfWeek.ToString() is "Thursday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Thursday")
                                .Count() + allTasksCompleted : 0;
                                Fri_i_all_Task_Weekly_Completed_Mental += weekday.DayOfWeek.ToString() is "Friday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Friday")
                                .Count() + allTasksCompleted : 0;
                                Sat_i_all_Task_Weekly_Completed_Mental += weekday.DayOfWeek.ToString() is "Saturday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Saturday")
                                .Count() + allTasksCompleted : 0;
                                Sun_i_all_Task_Weekly_Completed_Mental += weekday.DayOfWeek.ToString() is "Sunday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Sunday")
                                .Count() + allTasksCompleted : 0;
                            }
                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                            {
                                // The Physical counters work the same way and take only goals
                                // whose category has the Physical type key.
                                Mon_i_all_Task_Weekly_Completed_Physical += weekday.DayOfWeek.ToString() is "Monday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Monday")
                                .Count() + allTasksCompleted : 0;
                                Tue_i_all_Task_Weekly_Completed_Physical += weekday.DayOfWeek.ToString() is "Tuesday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Tuesday")
                                .Count() + allTasksCompleted : 0;
                                Wed_i_all_Task_Weekly_Completed_Physical += weekday.DayOfWeek.ToString() is "Wednesday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Wednesday")
                                .Count() + allTasksCompleted : 0;
                                Thu_i_all_Task_Weekly_Completed_Physical += weekday.DayOfWeek.ToString() is "Thursday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Thursday")
                                .Count() + allTasksCompleted : 0;
                                Fri_i_all_Task_Weekly_Completed_Physical += weekday.DayOfWeek.ToString() is "Friday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Friday")
                                .Count() + allTasksCompleted : 0;
                                Sat_i_all_Task_Weekly_Completed_Physical += weekday.DayOfWeek.ToString() is "Saturday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Saturday")
                                .Count() + allTasksCompleted : 0;
                                Sun_i_all_Task_Weekly_Completed_Physical += weekday.DayOfWeek.ToString() is "Sunday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Sunday")
                                .Count() + allTasksCompleted : 0;
                            }
                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                            {
                                // The Material counters work the same way and take only goals
                                // whose category has the Material type key.
                                Mon_i_all_Task_Weekly_Completed_Material += weekday.DayOfWeek.ToString() is "Monday" ?
                               completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Monday")
                               .Count() + allTasksCompleted : 0;
                                Tue_i_all_Task_Weekly_Completed_Material += weekday.DayOfWeek.ToString() is "Tuesday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Tuesday")
                                .Count() + allTasksCompleted : 0;
                                Wed_i_all_Task_Weekly_Completed_Material += weekday.DayOfWeek.ToString() is "Wednesday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Wednesday")
                                .Count() + allTasksCompleted : 0;
                                Thu_i_all_Task_Weekly_Completed_Material += weekday.DayOfWeek.ToString() is "Thursday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Thursday")
                                .Count() + allTasksCompleted : 0;
                                Fri_i_all_Task_Weekly_Completed_Material += weekday.DayOfWeek.ToString() is "Friday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Friday")
                                .Count() + allTasksCompleted : 0;
                                Sat_i_all_Task_Weekly_Completed_Material += weekday.DayOfWeek.ToString() is "Saturday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Saturday")
                                .Count() + allTasksCompleted : 0;
                                Sun_i_all_Task_Weekly_Completed_Material += weekday.DayOfWeek.ToString() is "Sunday" ?
                                completedTasks.Where(c => c.Date.DayOfWeek.ToString() == "Sunday")
                                .Count() + allTasksCompleted : 0;
                            }
                        }
                    }
                }


            }
            // The percentage stays 0 when nothing was counted.
            decimal all_weekly_completedTask = 0;
            if (!(total_Tasks_Weekly_Count).Equals(0))
            {
             
                // Both totals are converted to decimal so the division keeps its fraction instead
                // of truncating to an integer. Example: 9 completed of 12 gives 0.75.
                decimal division = decimal.Parse((total_Tasks_Weekly_Completed).ToString()) / decimal.Parse((total_Tasks_Weekly_Count).ToString()) ;

                // Scales to a percentage with two decimals; Math.Round defaults to rounding halves
                // to the nearest even digit. Example: 2 of 3 gives 66.666… and becomes 66.67. The
                // completed total includes bonus points, so the result can exceed 100.
                all_weekly_completedTask = Math.Round(decimal.Parse((division * 100).ToString()), 2);
            }

            // The success response always has status 200, even when the user has no goals and
            // every figure is zero.
            response.status = 200;
            response.message = "Weekly Goals and Tasks Graph";
            // Nested anonymous objects make up the data shape. The property names here are what
            // the response exposes, so renaming any of them changes the output contract.
            response.data = new
            {
                user_All_Tasks_Weekly_Completion_Report = new
                {
                    total_Tasks_Weekly_Count = total_Tasks_Weekly_Count,
                    total_Tasks_Weekly_Completed = total_Tasks_Weekly_Completed,
                    per_Weekly_Completed = all_weekly_completedTask,
                    reportType = IReporttype.Weekly
                },
                userTasks_Weekly_Completion_Report_SpiritualGoal = new
                {
                    Mon_Count = Mon_i_all_Task_Weekly_Completed_Spiritual,
                    Tue_Count = Tue_i_all_Task_Weekly_Completed_Spiritual,
                    Wed_Count = Wed_i_all_Task_Weekly_Completed_Spiritual,
                    Thu_Count = Thu_i_all_Task_Weekly_Completed_Spiritual,
                    Fri_Count = Fri_i_all_Task_Weekly_Completed_Spiritual,
                    Sat_Count = Sat_i_all_Task_Weekly_Completed_Spiritual,
                    Sun_Count = Sun_i_all_Task_Weekly_Completed_Spiritual
                },
                userTasks_Weekly_Completion_Report_MentalGoal = new
                {
                    Mon_Count = Mon_i_all_Task_Weekly_Completed_Mental,
                    Tue_Count = Tue_i_all_Task_Weekly_Completed_Mental,
                    Wed_Count = Wed_i_all_Task_Weekly_Completed_Mental,
                    Thu_Count = Thu_i_all_Task_Weekly_Completed_Mental,
                    Fri_Count = Fri_i_all_Task_Weekly_Completed_Mental,
                    Sat_Count = Sat_i_all_Task_Weekly_Completed_Mental,
                    Sun_Count = Sun_i_all_Task_Weekly_Completed_Mental
                },
                userTasks_Weekly_Completion_Report_PhysicalGoal = new
                {
                    Mon_Count = Mon_i_all_Task_Weekly_Completed_Physical,
                    Tue_Count = Tue_i_all_Task_Weekly_Completed_Physical,
                    Wed_Count = Wed_i_all_Task_Weekly_Completed_Physical,
                    Thu_Count = Thu_i_all_Task_Weekly_Completed_Physical,
                    Fri_Count = Fri_i_all_Task_Weekly_Completed_Physical,
                    Sat_Count = Sat_i_all_Task_Weekly_Completed_Physical,
                    Sun_Count = Sun_i_all_Task_Weekly_Completed_Physical
                },
                userTasks_Weekly_Completion_Report_MaterialGoal = new
                {
                    Mon_Count = Mon_i_all_Task_Weekly_Completed_Material,
                    Tue_Count = Tue_i_all_Task_Weekly_Completed_Material,
                    Wed_Count = Wed_i_all_Task_Weekly_Completed_Material,
                    Thu_Count = Thu_i_all_Task_Weekly_Completed_Material,
                    Fri_Count = Fri_i_all_Task_Weekly_Completed_Material,
                    Sat_Count = Sat_i_all_Task_Weekly_Completed_Material,
                    Sun_Count = Sun_i_all_Task_Weekly_Completed_Material
                }

            };

            // The same dynamic object is returned on both paths. On success data holds the overall
            // totals and four seven-day count groups.
            return response;
        }
    }
}

/*
 * Builds today's progress summary for a user's goals as a dynamic response with status, message
 * and data. It loads the user's goals that are due today, with their category and tasks. For each
 * goal it then queries today's completion records for the tasks that have no specific days. Those
 * counts feed an overall completion percentage and four per-goal-type totals, while a missing
 * timezone ends the method early with a 400 response.
 */
using System.Dynamic;
using Microsoft.EntityFrameworkCore;
using AutoMapper;
using Serilog;
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Enums.GlobalEnums;

namespace EzGoalTracker.Repositories.Reports;

public partial class ReportsRepository : IReportsRepository
{
    /// <summary>
    /// Returns an ExpandoObject whose status is 200 on success or 400 when the user has no
    /// timezone; database errors propagate to the caller.
    /// </summary>
    internal async Task<ExpandoObject> _GetDailyGoalsTasksGraphAsync(User user)
    {
        dynamic response = new ExpandoObject();
        try
        {
            Guid UserId = user.Id;

            // Only the timezone's presence is checked; its value is not read anywhere else in this
            // method.
            if (string.IsNullOrEmpty(user.TimeZone))
            {
                Log.Warning($"\n\n GetGoals User found with ID {UserId}, but timezone is missing.");
                response.status = 400;
                response.message = "Time Zone is required! Please save your timezone from profile update.";
                response.data = null;
                return response as ExpandoObject;
            }

            // All date comparisons below use this UTC instant's calendar date, month, day and
            // weekday; for days_of_year goals only month and day are compared, so the year is
            // ignored.
            var Today = DateTime.UtcNow;


            // Per goal type, these sum today's completion records plus one for each goal whose
            // daily tasks are all done.
            int spiritualTaskCountStatus = 0;
            int mentalTaskCountStatus = 0;
            int physicalTaskCountStatus = 0;
            int materialTaskCountStatus = 0;


            // Get all goals for the user (only daily goals), then calculate if each task is assigned to these daily goals.
            var goals = await _dbContext.Goals
                .Include(g => g.Category)
                .Include(g => g.MyTasks)
                .AsNoTracking()
                .Where(g =>
                    g.UserId == UserId &&
                    g.StartDate.Date <= Today.Date && //started return
                    ((g.IGoalTimingType == GlobalEnums.IGoalTimingType.every_day) || //Daily return
                    (g.IGoalTimingType == GlobalEnums.IGoalTimingType.days_of_week && g.SpecificWeekDays != null && g.SpecificWeekDays.Contains(Today.DayOfWeek.ToString())) || //SpecificWeekDays return
                    (g.IGoalTimingType == GlobalEnums.IGoalTimingType.days_of_month && g.SpecificMonthDays != null && g.SpecificMonthDays.Contains(Today.Day.ToString())) || //SpecificMonthDays return
                    (
                        g.IGoalTimingType == GlobalEnums.IGoalTimingType.days_of_year &&
                        g.SpecificYearDayDate != null &&
                        g.SpecificYearDayDate.Value.Month == Today.Month &&
                        g.SpecificYearDayDate.Value.Day == Today.Day
                    )))
                .ToListAsync();

            //calculate the activity of the user which is based on the completed tasks vs total number of tasks of daily goals
            int totalDailyTasks = 0;
            int totalTaskCompleteRecords = 0;
            if (goals.Any())
            {
                // Each due goal counts as one unit in the total, so a goal with no tasks still
                // raises the denominator but can never add to the completed count.
                totalDailyTasks = goals.Count();

                foreach (var goal in goals)
                {
                    if (goal.MyTasks.Any())
                    {
                        // get daily tasks
                        var myGoalTasks = goal.MyTasks.Where(t => (
                            t.SpecificDays == null
                        )).ToList();

                        // Only tasks with no SpecificDays are counted here and checked for
                        // completion below.
                        totalDailyTasks += myGoalTasks.Count();

                        var goalTaskIDs = myGoalTasks.Select(t => t.Id).ToArray();
                        // Records are limited to this goal's daily tasks and to today's date; each
                        // matching record adds one, so the sum counts records rather than distinct
                        // tasks.
                        var completedTaskRecords = await _dbContext.TaskCompleteRecords
                                                            .Where(u =>
                                                                goalTaskIDs.Contains(u.MyTaskId) &&
                                                                u.Date.Date == Today.Date)
                                                            .Select(t => new { t.Date, t.MyTaskId })
                                                            .ToListAsync();

                        totalTaskCompleteRecords += completedTaskRecords.Count();

                        // These ids come only from daily tasks, and each task is counted once when
                        // matched against them, so the completed count below can never exceed the
                        // daily task count.
                        var completedTaskIds = completedTaskRecords.Select(t => t.MyTaskId).ToArray();

                        //if at least 1 task and all tasks completed
                        int completedDailyGoalTaskCount = goal.MyTasks.Where(t => completedTaskIds.Contains(t.Id)).Count();
                        // How many daily tasks the goal has, compared with the completed count below.
                        int dailyGoalTaskCount = myGoalTasks.Count();
                        int allCompletedDailyGoalTask = 0;
                        // A goal whose tasks all have SpecificDays leaves this count at zero and
                        // is never marked complete.
                        if (dailyGoalTaskCount != 0)
                        {
                            //if all tasks within a goal are completed
                            if (dailyGoalTaskCount == completedDailyGoalTaskCount)
                            {
                                allCompletedDailyGoalTask = 1;

                                // A fully completed goal adds one to the completed total, matching
                                // the one unit the goal itself added to the overall total.
                                totalTaskCompleteRecords++;
                            }
                        }

                        //calculate the completed daily tasks based on the goal type
                        if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                        {
                            // Goals whose category matches none of the four keys add nothing to
                            // these per-type totals but still count in the overall figures.
                            spiritualTaskCountStatus += completedTaskRecords.Count() + allCompletedDailyGoalTask;
                        }
                        else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                        {
                            mentalTaskCountStatus += completedTaskRecords.Count() + allCompletedDailyGoalTask;
                        }
                        else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                        {
                            physicalTaskCountStatus += completedTaskRecords.Count() + allCompletedDailyGoalTask;
                        }
                        else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                        {
                            materialTaskCountStatus += completedTaskRecords.Count() + allCompletedDailyGoalTask;
                        }
                    }
                }
            }

            //calaculate the percentage
            decimal jsonPercentageResult = 0;
            // With no due goals the percentage stays 0, which avoids a division by zero.
            if (!(totalDailyTasks == 0))
            {
                // Example: goal A with three daily tasks all done and goal B with two daily tasks,
                // one done, give a total of 2+3+2 = 7 and a completed count of 3+1+1 = 5, so
                // 5/7*100 rounds to 71.43.
                var result = Decimal.Parse(totalTaskCompleteRecords.ToString()) / Decimal.Parse(totalDailyTasks.ToString());
                result = result * 100;
                jsonPercentageResult = Math.Round(Decimal.Parse(result.ToString()), 2);
            }

            response.status = 200;
            response.message = "Daily Goals and Tasks Graph";
            response.data = new
            {
                tasksData = new
                {
                    TotalTasks = totalDailyTasks,
                    TotalCompleted = totalTaskCompleteRecords,
                    CompletionPercentage = jsonPercentageResult,
                    GraphicReport = GlobalEnums.IReporttype.Daily
                },
                SpiritualTasksCountStatus = spiritualTaskCountStatus,
                MentalTasksCountStatus = mentalTaskCountStatus,
                PhysicalTasksCountStatus = physicalTaskCountStatus,
                MaterialTasksCountStatus = materialTaskCountStatus
            };
        }
        catch
        {
            // The bare throw keeps the original stack trace, so callers see any query failure
            // unchanged.
            throw;
        }
        return response as ExpandoObject;
    }
}

/*
 * Builds a yearly progress report for one user from their goals, tasks and task-completion
 * records. The method loads the user's goals once per month, together with each goal's category
 * and tasks. It then walks every calendar day of the current UTC year and, for each goal open on
 * that day, counts its unfinished tasks and queries the completion records dated that day. Those
 * counts feed two running totals, which become an overall percentage, and forty-eight counters:
 * one for each month and each of four goal types. Every outcome is reported through an
 * ExpandoObject carrying status, message and data, except exceptions, which are rethrown. The
 * method only reads from _dbContext and never saves changes.
 */
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Utils.Global;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Dynamic;
using System.Linq.Expressions;

namespace EzGoalTracker.Repositories.Reports
{
    public partial class ReportsRepository : IReportsRepository
    {
        /// <summary>
        /// Builds the yearly report for the caller named in the JWT: per-day totals over the
        /// current UTC year, per-month completion counts for four goal types, and an overall
        /// percentage. Validation failures return a status object, not an exception.
        /// </summary>
        internal async Task<ExpandoObject> _GetYearlyGoalsTasksGraphAsync(User user)
        {
            // The response is dynamic so that status, message and data can be added as members at
            // run time. Each path that returns sets all three.
            dynamic response = new ExpandoObject();
            // The try covers the whole body, but its catch only rethrows, so it changes no
            // outcome.
            try
            {
                // The user arrives as a parameter, and this method does no lookup of its own. The
                // Id is copied into a local so that the Goals filter and the log message read the
                // same value.
                Guid userId = user.Id;
                // dbUser is the same reference as user, not a fresh database copy. The time zone
                // check below therefore reads whatever the caller passed in.
                var dbUser = user;

                // Both null and "" fail this check. A string of only spaces passes, because
                // IsNullOrEmpty does not trim.
                if (string.IsNullOrEmpty(dbUser.TimeZone))
                {
                    // This warning, sent through the static Serilog logger, is the method's only
                    // logging. It carries the user Id so the failed request can be traced.
                    Serilog.Log.Warning($"\n\n GetGoals User found with ID {userId}, but timezone is missing.");
                    // The code is a plain integer from ASP.NET Core's StatusCodes. The caller has
                    // to read response.status to turn it into an HTTP result.
                    response.status = StatusCodes.Status400BadRequest;
                    // This message is the text shown when the time zone is missing, so editing it
                    // changes what the client receives.
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    // Setting data to null explicitly creates the member on the expando. A caller
                    // that reads response.data dynamically then gets null instead of a
                    // RuntimeBinderException.
                    response.data = null;
                    // Returning here means no database query runs for a user without a time zone.
                    return response;
                }

                // This is the denominator of the percentage. Each day it gains one per open goal,
                // plus one per unfinished task of those goals.
                var yearlyTotalGoals = 0;
                // This is the numerator. It counts the matching completion records for each
                // goal-day, plus one for each goal-day on which every open task matched.
                var yearlyCompletedGoals = 0;

                // These twelve counters have no type word in their names and receive only goals
                // whose type equals the Spiritual key. They are returned under "spiritual".
                var yearlyJanGoalsCompletedTypeCount = 0;
                // Each monthly counter starts at zero, and only its own month's branch writes to
                // it. A month with no open goals therefore reports 0.
                var yearlyFebGoalsCompletedTypeCount = 0;
                var yearlyMarGoalsCompletedTypeCount = 0;
                var yearlyAprGoalsCompletedTypeCount = 0;
                var yearlyMayGoalsCompletedTypeCount = 0;
                var yearlyJunGoalsCompletedTypeCount = 0;
                var yearlyJulGoalsCompletedTypeCount = 0;
                var yearlyAugGoalsCompletedTypeCount = 0;
                var yearlySepGoalsCompletedTypeCount = 0;
                var yearlyOctGoalsCompletedTypeCount = 0;
                var yearlyNovGoalsCompletedTypeCount = 0;
                var yearlyDecGoalsCompletedTypeCount = 0;

                // Mental-type counters, one per month. They are filled by the second check in each
                // month's type chain.
                var yearlyJanMentalGoalsCompletedTypeCount = 0;
                var yearlyFebMentalGoalsCompletedTypeCount = 0;
                var yearlyMarMentalGoalsCompletedTypeCount = 0;
                var yearlyAprMentalGoalsCompletedTypeCount = 0;
                var yearlyMayMentalGoalsCompletedTypeCount = 0;
                var yearlyJunMentalGoalsCompletedTypeCount = 0;
                var yearlyJulMentalGoalsCompletedTypeCount = 0;
                var yearlyAugMentalGoalsCompletedTypeCount = 0;
                var yearlySepMentalGoalsCompletedTypeCount = 0;
                var yearlyOctMentalGoalsCompletedTypeCount = 0;
                var yearlyNovMentalGoalsCompletedTypeCount = 0;
                var yearlyDecMentalGoalsCompletedTypeCount = 0;

                // Physical-type counters, one per month. They are filled by the third check in
                // each month's type chain.
                var yearlyJanPhysicalGoalsCompletedTypeCount = 0;
                var yearlyFebPhysicalGoalsCompletedTypeCount = 0;
                var yearlyMarPhysicalGoalsCompletedTypeCount = 0;
                var yearlyAprPhysicalGoalsCompletedTypeCount = 0;
                var yearlyMayPhysicalGoalsCompletedTypeCount = 0;
                var yearlyJunPhysicalGoalsCompletedTypeCount = 0;
                var yearlyJulPhysicalGoalsCompletedTypeCount = 0;
                var yearlyAugPhysicalGoalsCompletedTypeCount = 0;
                var yearlySepPhysicalGoalsCompletedTypeCount = 0;
                var yearlyOctPhysicalGoalsCompletedTypeCount = 0;
                var yearlyNovPhysicalGoalsCompletedTypeCount = 0;
                var yearlyDecPhysicalGoalsCompletedTypeCount = 0;

                // Material-type counters, one per month. They are filled by the last check in each
                // month's type chain.
                var yearlyJanMaterialGoalsCompletedTypeCount = 0;
                var yearlyFebMaterialGoalsCompletedTypeCount = 0;
                var yearlyMarMaterialGoalsCompletedTypeCount = 0;
                var yearlyAprMaterialGoalsCompletedTypeCount = 0;
                var yearlyMayMaterialGoalsCompletedTypeCount = 0;
                var yearlyJunMaterialGoalsCompletedTypeCount = 0;
                var yearlyJulMaterialGoalsCompletedTypeCount = 0;
                var yearlyAugMaterialGoalsCompletedTypeCount = 0;
                var yearlySepMaterialGoalsCompletedTypeCount = 0;
                var yearlyOctMaterialGoalsCompletedTypeCount = 0;
                var yearlyNovMaterialGoalsCompletedTypeCount = 0;
                var yearlyDecMaterialGoalsCompletedTypeCount = 0;

                // The year comes from UTC, not the user's stored time zone, so close to New Year
                // the report can cover a different year than the user's local calendar shows.
                var userCurrentDatetime = DateTime.UtcNow;
                // Only the year is taken from the clock. Every date built below falls inside this
                // one calendar year.
                var current_year = userCurrentDatetime.Year;

                // Each pass covers one month's days. The month number also picks which group of
                // four counters the goals below add to.
                for (var month = 1; month <= 12; month++)
                {
                    // The date is built at midnight of the first day. The day filter compares only
                    // .Date values, so the time of day plays no part.
                    var firstDayOfMonth = new DateTime(current_year, month, 1);
                    // The last day is found by going forward one month and back one day. For April
                    // this is 1 Apr to 1 May to 30 Apr. For December, 1 Dec goes to 1 Jan of the
                    // next year and back to 31 Dec, so the range stays inside current_year.
                    var lastDayOfMonth = firstDayOfMonth.AddMonths(1).AddDays(-1);

                    // One DateTime per calendar day of the month, at midnight. For February in a
                    // leap year, (Feb 29 - Feb 1).Days + 1 = 29 entries.
                    var goalsMonthDaysList = Enumerable.Range(0, (lastDayOfMonth - firstDayOfMonth).Days + 1)
                        .Select(monthday => firstDayOfMonth.AddDays(monthday));

                    // This query has no month filter, so each of the twelve passes loads the same
                    // list of goals and tasks for the whole year. The month only matters in the
                    // per-day filter below.
                    var goals = await _dbContext.Goals
                          .AsNoTracking()
                          .Include(g => g.Category)
                          .Include(g => g.MyTasks)
                          .Where(g => g.UserId == userId && g.StartDate.Year <= current_year)
                          .ToListAsync();

                    // ToListAsync returns a list, and an empty one skips the day loop for this
                    // month. A user with no goals ends with every total and counter at zero and a
                    // percentage of 0.
                    if (goals is not null && goals.Any())
                    {
                        // goalsMonthDaysList is a lazy Select. It is enumerated once here for each
                        // month and produces one date per calendar day.
                        foreach (var monthday in goalsMonthDaysList)
                        {
                            // A goal counts on a day if it has started by then, its TaskLeftDate
                            // (when set) is not before that day, and the goal itself is not
                            // completed. A null TaskLeftDate means the goal stays open to the end
                            // of the year.
                            var goalsDetails = goals
                            .Where(g => g.StartDate.Date <= monthday.Date && (g.EndDate == null || g.EndDate.Value.Date >= monthday.Date) && g.IsCompleted == GlobalEnums.IBoolStatus.incomplete)
                            .ToList();
                            // Days on which no goal is open add nothing to either total or to any
                            // monthly counter.
                            if (goalsDetails is not null && goalsDetails.Any())
                            {
                                // The denominator grows per goal per day, not per distinct goal. A
                                // goal active for all 31 days of January adds 31.
                                yearlyTotalGoals += goalsDetails.Count();
                                // The order of goals does not matter, because every step below
                                // only adds to sums. The type checks read goal.Category.GoalTypeId
                                // directly and rely on the Include of Category in the query.
                                foreach (var goal in goalsDetails)
                                {
                                    // A goal with no tasks still adds to yearlyTotalGoals above,
                                    // but it can never add to the completed totals or the monthly
                                    // type counts.
                                    if (goal.MyTasks is not null && goal.MyTasks.Any())
                                    {
                                        // Only tasks not yet marked completed are counted as
                                        // expected work for the day. They also add to the same
                                        // yearlyTotalGoals, so the total mixes goal-days and
                                        // task-days.
                                        var goalTasksDetails = goal.MyTasks.Where(task => task.status != GlobalEnums.IStatus.complete).ToList();
                                        // Example: a goal with tasks A (complete), B and C (both
                                        // not complete) adds 1 above for the goal and 2 here. That
                                        // makes 3 for the day.
                                        yearlyTotalGoals += goalTasksDetails.Count();
                                        // This array holds only the Ids of unfinished tasks, so
                                        // only those tasks' records are fetched. When it is empty,
                                        // the query matches nothing and the goal adds 0 to every
                                        // counter for the day.
                                        var goalTaskIDs = goalTasksDetails.Select(t => t.Id).ToArray();
                                        // This runs one database query per goal per active day,
                                        // inside the day and month loops. The number of round
                                        // trips grows with goals times days in the year.
                                        var goalTasksCompleteRecord = await _dbContext.TaskCompleteRecords.Where(u =>
                                                                                goalTaskIDs.Contains(u.MyTaskId) &&
                                                                                u.Date.Date == monthday.Date)
                                                                                .Select(t => new
                                                                                {
                                                                                    t.Date,
                                                                                    t.MyTaskId
                                                                                }).ToListAsync();
                                        // Every matching record adds to the numerator, so two
                                        // records for the same task on one day count twice.
                                        yearlyCompletedGoals += goalTasksCompleteRecord.Count();
                                        // This list keeps one entry per record, not per distinct
                                        // task. Its Count, used in the type counters below, equals
                                        // the number of records, duplicates included.
                                        var completedTaskIds = goalTasksCompleteRecord.Select(t => t.MyTaskId).ToArray();
                                        // This counts the goal's tasks whose Id appears in the
                                        // records, over all of MyTasks rather than only the open
                                        // ones. A completed task that still has a record for that
                                        // day is included here.
                                        var completedTasksCount = goal.MyTasks.Where(task => completedTaskIds.Contains(task.Id)).Count();
                                        // The records were fetched only for open task Ids, so each
                                        // matched Id belongs to an open task, and
                                        // completedTasksCount runs from 0 to this value. Example:
                                        // 2 open tasks with two records that both belong to task B
                                        // give completedTasksCount 1 but a record count of 2. The
                                        // numerator gains 2 and the goal earns no bonus.
                                        var goalTasksCount = goalTasksDetails.Count();
                                        // The flag is reset for each goal on each day. It is 0 or
                                        // 1 and is added to exactly one type counter below.
                                        var completeGoalCount = 0;
                                        // The day counts as a full goal completion only when the
                                        // number of matched tasks equals the number of open tasks.
                                        // For example, 3 open tasks and 3 matched gives one extra
                                        // completed count, while 3 open and 2 matched gives none.
                                        // The zero check stops a goal whose tasks are all closed
                                        // from counting as complete.
                                        if (goalTasksCount != 0 && goalTasksCount == completedTasksCount)
                                        {
                                            // The flag passes the whole-goal completion on to the
                                            // monthly type counter.
                                            completeGoalCount = 1;
                                            // The bonus also goes into the overall numerator, so
                                            // one fully finished goal-day with 3 open tasks and 3
                                            // records adds 4 there.
                                            yearlyCompletedGoals++;
                                        }

                                        // This branches on the month, then on the goal type. Each
                                        // pair of month and type has its own counter, which is
                                        // exposed under that name in the response.
                                        if (month == 1)
                                        {
                                            // The first branch uses the counters without a type
                                            // word in their names, which are returned under
                                            // "spiritual". Goals whose type matches none of the
                                            // four keys still count in the totals but in no
                                            // monthly bucket.
                                            if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                                            {
                                                // Each day adds the number of completion records
                                                // (duplicates included), plus 1 if the goal was
                                                // fully done. For example, 2 records on a day where
                                                // the goal has 2 open tasks adds 3.
                                                yearlyJanGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                                            {
                                                // Mental goals in January land here. The else-if
                                                // chain stops at the first key that matches, so a
                                                // goal adds to at most one January counter per day.
                                                yearlyJanMentalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                                            {
                                                // Physical goals in January land here. The added
                                                // amount has the same shape as in the other
                                                // branches: the record count plus the 0 or 1 bonus.
                                                yearlyJanPhysicalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                                            {
                                                // Material goals in January land here. This is the
                                                // last check, so a goal with any other type key
                                                // passes through with no monthly addition.
                                                yearlyJanMaterialGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                        }
                                        else if (month == 2)
                                        {
                                            // February uses the same four-way type check as
                                            // January. Its day list holds 28 or 29 dates,
                                            // depending on whether current_year is a leap year.
                                            if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                                            {
                                                // Example: a Spiritual goal open all of a non-leap
                                                // February, with one open task and one record each
                                                // day, adds 1 plus the bonus of 1 per day. That is
                                                // 56 in total.
                                                yearlyFebGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                                            {
                                                // Example: a Mental goal with 3 open tasks and 1
                                                // record on a day adds 1 here and earns no bonus,
                                                // because only 1 of 3 matched.
                                                yearlyFebMentalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                                            {
                                                // A Physical goal with no records on a day adds 0
                                                // here, although it still added its goal and its
                                                // open tasks to yearlyTotalGoals.
                                                yearlyFebPhysicalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                                            {
                                                // Example: a Material goal with 4 open tasks and one
                                                // record for each of them adds 4 plus the bonus, so
                                                // 5.
                                                yearlyFebMaterialGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                        }
                                        else if (month == 3)
                                        {
                                            // March has 31 days, so each March counter can collect
                                            // up to 31 daily additions per goal.
                                            if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                                            {
                                                // Spiritual goals in March add their record count
                                                // plus the bonus here, in the same way as every
                                                // other month.
                                                yearlyMarGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                                            {
                                                // Mental goals in March land here.
                                                yearlyMarMentalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                                            {
                                                // Physical goals in March land here.
                                                yearlyMarPhysicalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                                            {
                                                // Material goals in March land here.
                                                yearlyMarMaterialGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                        }
                                        else if (month == 4)
                                        {
                                            // April has 30 days, so its counters cover at most 30
                                            // daily additions per goal.
                                            if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                                            {
                                                // Spiritual goals in April land here.
                                                yearlyAprGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                                            {
                                                // Mental goals in April land here.
                                                yearlyAprMentalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                                            {
                                                // Physical goals in April land here.
                                                yearlyAprPhysicalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                                            {
                                                // Material goals in April land here.
                                                yearlyAprMaterialGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                        }
                                        else if (month == 5)
                                        {
                                            // May uses the same four-way check, over its 31 days.
                                            if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                                            {
                                                // Spiritual goals in May land here.
                                                yearlyMayGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                                            {
                                                // Mental goals in May land here.
                                                yearlyMayMentalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                                            {
                                                // Physical goals in May land here.
                                                yearlyMayPhysicalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                                            {
                                                // Material goals in May land here.
                                                yearlyMayMaterialGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                        }
                                        else if (month == 6)
                                        {
                                            // June uses the same four-way check, over its 30 days.
                                            if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                                            {
                                                // Spiritual goals in June land here.
                                                yearlyJunGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                                            {
                                                // Mental goals in June land here.
                                                yearlyJunMentalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                                            {
                                                // Physical goals in June land here.
                                                yearlyJunPhysicalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                                            {
                                                // Material goals in June land here.
                                                yearlyJunMaterialGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                        }
                                        else if (month == 7)
                                        {
                                            // July uses the same four-way check, over its 31 days.
                                            if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                                            {
                                                // Spiritual goals in July land here.
                                                yearlyJulGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                                            {
                                                // Mental goals in July land here.
                                                yearlyJulMentalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                                            {
                                                // Physical goals in July land here.
                                                yearlyJulPhysicalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                                            {
                                                // Material goals in July land here.
                                                yearlyJulMaterialGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                        }
                                        else if (month == 8)
                                        {
                                            // August uses the same four-way check, over its 31
                                            // days.
                                            if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                                            {
                                                // Spiritual goals in August land here.
                                                yearlyAugGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                                            {
                                                // Mental goals in August land here.
                                                yearlyAugMentalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                                            {
                                                // Physical goals in August land here.
                                                yearlyAugPhysicalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                                            {
                                                // Material goals in August land here.
                                                yearlyAugMaterialGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                        }
                                        else if (month == 9)
                                        {
                                            // September uses the same four-way check, over its 30
                                            // days.
                                            if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                                            {
                                                // Spiritual goals in September land here.
                                                yearlySepGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                                            {
                                                // Mental goals in September land here.
                                                yearlySepMentalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                                            {
                                                // Physical goals in September land here.
                                                yearlySepPhysicalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                                            {
                                                // Material goals in September land here.
                                                yearlySepMaterialGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                        }
                                        else if (month == 10)
                                        {
                                            // October uses the same four-way check, over its 31
                                            // days.
                                            if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                                            {
                                                // Spiritual goals in October land here.
                                                yearlyOctGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                                            {
                                                // Mental goals in October land here.
                                                yearlyOctMentalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                                            {
                                                // Physical goals in October land here.
                                                yearlyOctPhysicalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                                            {
                                                // Material goals in October land here.
                                                yearlyOctMaterialGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                        }
                                        else if (month == 11)
                                        {
                                            // November uses the same four-way check, over its 30
                                            // days.
                                            if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                                            {
                                                // Spiritual goals in November land here.
                                                yearlyNovGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                                            {
                                                // Mental goals in November land here.
                                                yearlyNovMentalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                                            {
                                                // Physical goals in November land here.
                                                yearlyNovPhysicalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                                            {
                                                // Material goals in November land here.
                                                yearlyNovMaterialGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                        }
                                        else if (month == 12)
                                        {
                                            // December is the last branch. Its day list ends on 31
                                            // Dec of current_year, so no date from the next year
                                            // is counted.
                                            if (goal.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key)
                                            {
                                                // Spiritual goals in December land here.
                                                yearlyDecGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key)
                                            {
                                                // Mental goals in December land here.
                                                yearlyDecMentalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key)
                                            {
                                                // Physical goals in December land here.
                                                yearlyDecPhysicalGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                            else if (goal.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key)
                                            {
                                                // Material goals in December land here. After this
                                                // the loops end and only the percentage and the
                                                // response remain.
                                                yearlyDecMaterialGoalsCompletedTypeCount += completedTaskIds.Count() + completeGoalCount;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The percentage stays 0 when nothing was counted, which avoids dividing by zero.
                var monthly_final_percentage = 0M;
                // Equals(0) on an int works like == 0 here. It guards the division only; the
                // counts themselves are returned even when it is skipped.
                if (!(yearlyTotalGoals.Equals(0)))
                {
                    // Both counts are turned into decimals via strings, so the division is exact
                    // decimal division rather than integer division. For example, 7 / 20 * 100 =
                    // 35.
                    var initialPercentage = ((decimal.Parse(yearlyCompletedGoals.ToString()) / decimal.Parse(yearlyTotalGoals.ToString()))) * 100;
                    // The result is rounded to 2 places using the default midpoint rule of
                    // Math.Round, which is banker's rounding. It can go above 100 because the
                    // numerator counts records and whole-goal bonuses that the denominator does
                    // not bound.
                    monthly_final_percentage = Math.Round(decimal.Parse(initialPercentage.ToString()), 2);
                }

                // The 200 status is set only after all twelve months have been walked without an
                // exception.
                response.status = StatusCodes.Status200OK;
                // The message text is fixed and does not depend on the counts.
                response.message = "Yearly Goals and Tasks Graph";
                // The response keys (total, spiritual, mental, physical, material, and
                // janCompletedCount through decCompletedCount) form the API shape. Renaming a
                // local variable is fine, but changing these names changes the response.
                response.data = new
                {
                    total = new
                    {
                        total_count = yearlyTotalGoals,
                        total_completed_count = yearlyCompletedGoals,
                        total_percentage = monthly_final_percentage,
                        userReportType = GlobalEnums.IReporttype.Yearly
                    },
                    spiritual = new
                    {
                        janCompletedCount = yearlyJanGoalsCompletedTypeCount,
                        febCompletedCount = yearlyFebGoalsCompletedTypeCount,
                        marCompletedCount = yearlyMarGoalsCompletedTypeCount,
                        aprCompletedCount = yearlyAprGoalsCompletedTypeCount,
                        mayCompletedCount = yearlyMayGoalsCompletedTypeCount,
                        junCompletedCount = yearlyJunGoalsCompletedTypeCount,
                        julCompletedCount = yearlyJulGoalsCompletedTypeCount,
                        augCompletedCount = yearlyAugGoalsCompletedTypeCount,
                        sepCompletedCount = yearlySepGoalsCompletedTypeCount,
                        octCompletedCount = yearlyOctGoalsCompletedTypeCount,
                        novCompletedCount = yearlyNovGoalsCompletedTypeCount,
                        decCompletedCount = yearlyDecGoalsCompletedTypeCount
                    },
                    mental = new
                    {
                        janCompletedCount = yearlyJanMentalGoalsCompletedTypeCount,
                        febCompletedCount = yearlyFebMentalGoalsCompletedTypeCount,
                        marCompletedCount = yearlyMarMentalGoalsCompletedTypeCount,
                        aprCompletedCount = yearlyAprMentalGoalsCompletedTypeCount,
                        mayCompletedCount = yearlyMayMentalGoalsCompletedTypeCount,
                        junCompletedCount = yearlyJunMentalGoalsCompletedTypeCount,
                        julCompletedCount = yearlyJulMentalGoalsCompletedTypeCount,
                        augCompletedCount = yearlyAugMentalGoalsCompletedTypeCount,
                        sepCompletedCount = yearlySepMentalGoalsCompletedTypeCount,
                        octCompletedCount = yearlyOctMentalGoalsCompletedTypeCount,
                        novCompletedCount = yearlyNovMentalGoalsCompletedTypeCount,
                        decCompletedCount = yearlyDecMentalGoalsCompletedTypeCount
                    },
                    physical = new
                    {
                        janCompletedCount = yearlyJanPhysicalGoalsCompletedTypeCount,
                        febCompletedCount = yearlyFebPhysicalGoalsCompletedTypeCount,
                        marCompletedCount = yearlyMarPhysicalGoalsCompletedTypeCount,
                        aprCompletedCount = yearlyAprPhysicalGoalsCompletedTypeCount,
                        mayCompletedCount = yearlyMayPhysicalGoalsCompletedTypeCount,
                        junCompletedCount = yearlyJunPhysicalGoalsCompletedTypeCount,
                        julCompletedCount = yearlyJulPhysicalGoalsCompletedTypeCount,
                        augCompletedCount = yearlyAugPhysicalGoalsCompletedTypeCount,
                        sepCompletedCount = yearlySepPhysicalGoalsCompletedTypeCount,
                        octCompletedCount = yearlyOctPhysicalGoalsCompletedTypeCount,
                        novCompletedCount = yearlyNovPhysicalGoalsCompletedTypeCount,
                        decCompletedCount = yearlyDecPhysicalGoalsCompletedTypeCount
                    },
                    material = new
                    {
                        janCompletedCount = yearlyJanMaterialGoalsCompletedTypeCount,
                        febCompletedCount = yearlyFebMaterialGoalsCompletedTypeCount,
                        marCompletedCount = yearlyMarMaterialGoalsCompletedTypeCount,
                        aprCompletedCount = yearlyAprMaterialGoalsCompletedTypeCount,
                        mayCompletedCount = yearlyMayMaterialGoalsCompletedTypeCount,
                        junCompletedCount = yearlyJunMaterialGoalsCompletedTypeCount,
                        julCompletedCount = yearlyJulMaterialGoalsCompletedTypeCount,
                        augCompletedCount = yearlyAugMaterialGoalsCompletedTypeCount,
                        sepCompletedCount = yearlySepMaterialGoalsCompletedTypeCount,
                        octCompletedCount = yearlyOctMaterialGoalsCompletedTypeCount,
                        novCompletedCount = yearlyNovMaterialGoalsCompletedTypeCount,
                        decCompletedCount = yearlyDecMaterialGoalsCompletedTypeCount
                    }

                };
                // data holds an anonymous object, so its property names are the field names a
                // serializer writes for the client.
                return response;
            }
            catch
            {
                // A bare rethrow keeps the original stack trace. Errors are passed to the caller
                // with nothing logged here, unlike the validation paths above.
                throw;
            }
        }
    }
}

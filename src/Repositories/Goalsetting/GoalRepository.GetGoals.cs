/*
 * Builds the list of a caller's open goals that are active on a given day, plus per-type counts,
 * and returns them in a dynamic status/message/data envelope. The caller comes from the JWT user
 * id and is loaded for the saved time zone. Goals are fetched with their tasks and category type,
 * passed through ToLocalTime, and only then filtered by date. Each failed step returns early with
 * status 400, 404 or 500 and null data instead of throwing.
 */
using AutoMapper;
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;
using System.Dynamic;
using System.Transactions;
using System.Security.Cryptography;
using EzGoalTracker.Services;

namespace EzGoalTracker.Repositories.Goalsetting
{
    public partial class GoalRepository : IGoalRepositry
    {
        /// <summary>
        /// Only the date part of datetoday is compared, so its time of day never changes which
        /// goals are returned.
        /// </summary>
        public async Task<ExpandoObject> GetGoals(DateTime datetoday)
        {
            dynamic result = new ExpandoObject();
            try
            {
                var UserId = new Guid();
                // A token value that is not a well-formed Guid ends the call with status 400
                // before the database is queried.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Serilog.Log.Error($"\n\n GetGoals Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    result.status = 400;
                    result.message = "Invalid user ID format!";
                    result.data = null;
                    return result;
                }

                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Serilog.Log.Error($"\n\n GetGoals User not found with ID: {UserId}");
                    result.status = 404;
                    result.message = "User not found!";
                    result.data = null;
                    return result;
                }

                // A saved time zone is required: dates are compared and returned in it.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Serilog.Log.Warning($"\n\n GetGoals User found with ID {UserId}, but timezone is missing.");
                    result.status = 400;
                    result.message = "Time Zone is required! Please save your timezone from profile update.";
                    result.data = null;
                    return result;
                }

                int Count_Goal_Spiritual = 0;
                int Count_Goal_Mental = 0;
                int Count_Goal_Physical = 0;
                int Count_Goal_Material = 0;

                // Only incomplete goals are loaded, without change tracking, so the context does
                // not save changes made to these rows later. The descending start-date order
                // survives the in-memory filter below.
                var goalsRows = _dbContext.Goals
                    .AsNoTracking()
                    .Include(g => g.MyTasks)
                    .Include(g => g.Category.GoalType)
                    .Where(
                    o => o.UserId == UserId
                    && o.IsCompleted == GlobalEnums.IBoolStatus.incomplete
                    )
                    .OrderByDescending(o => o.StartDate)
                    .ToList();
                // Must run before the date filter so start and end dates are compared in the form
                // ToLocalTime leaves them in.
                goalsRows.ForEach(goal => ToLocalTime(user, goal));

                // A goal is kept if it has started by datetoday and has no end date or ends on or
                // after it. For example, a goal that started yesterday with no end stays, one
                // ending today stays, and one that ended yesterday is dropped.
                goalsRows = goalsRows.Where(x => (Convert.ToDateTime(x.StartDate).Date <= Convert.ToDateTime(datetoday).Date)
                                                   && (x.EndDate == null || Convert.ToDateTime(x.EndDate).Date >= Convert.ToDateTime(datetoday).Date)).ToList();

                List<Guid> GoalTaskIDsList = new List<Guid>();

                if (goalsRows != null && goalsRows.Any())
                {
                    goalsRows.ForEach(gt =>
                    {
                        Guid goalID = gt.Id;
                        GoalTaskIDsList.Add(goalID);
                    });

                    // If three active goals include two spiritual ones, Count_Goal_Spiritual is 2.
                    // A goal of any other type is returned in goalsRows but counted nowhere. With
                    // no active goals, all four counters stay 0.
                    Count_Goal_Spiritual = goalsRows.Where(g => g.Category.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key).Count();
                    Count_Goal_Mental = goalsRows.Where(g => g.Category.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key).Count();
                    Count_Goal_Physical = goalsRows.Where(g => g.Category.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key).Count();
                    Count_Goal_Material = goalsRows.Where(g => g.Category.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key).Count();
                }

               var goalTaskIDs= GoalTaskIDsList.ToArray();
                var completedTasks = _dbContext.TaskCompleteRecords.Where(u => u.MyTask.Goal.UserId == UserId).ToList();

                var completedTaskIds = completedTasks.Where(x => goalTaskIDs.Contains(x.MyTaskId)).Select(x => x.MyTaskId).ToArray();

                result.status = 200;
                result.message = "Goals list";
                // The data holds the filtered goals with their tasks and the four counters.
                result.data = new { goalsRows, Count_Goal_Spiritual, Count_Goal_Mental, Count_Goal_Physical, Count_Goal_Material };
                return result;
            }
            catch (Exception ex)
            {
                // Any exception from the lookups or queries is logged and returned as status 500
                // with null data, so callers always get the envelope.
                Serilog.Log.Error(ex, "\n\n GetGoals failed");
                result.status = 500;
                result.message = "Goals could not be loaded";
                result.data = null;
                return result;
            }
        }
    }
}

/*
 * Updates one goal belonging to the user whose id is read from the JWT, and reports the outcome in
 * an ExpandoObject with status, message and data fields instead of throwing. It resolves the user,
 * requires a stored time zone, loads the goal by id and owner, and converts the DTO's local dates
 * to UTC. When EndDateStatus is set, it checks the goal's tasks against the new dates and pulls
 * their end dates in. SaveChangesAsync is called only once, at the end, so every early return
 * leaves the database unchanged.
 */
using AutoMapper;
using EzGoalTracker.Dtos.Goal;
using EzGoalTracker.Models;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System.Dynamic;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;
namespace EzGoalTracker.Repositories.Goalsetting
{
    public partial class GoalRepository : IGoalRepositry
    {
        public async Task<ExpandoObject> UpdateGoal(UpdateGoaldto updategoaldto)
        {
            dynamic response = new ExpandoObject();
            try
            {
                Guid UserId;
                // The user id in the token must parse as a GUID; if it does not, the method
                // returns 400 before any database access.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error("\n\n UpdateGoal Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                User user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Log.Error($"\n\n UpdateGoal User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                // A time zone is required because both goal dates below are converted from the
                // user's local time to UTC.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n UpdateGoal User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // Filtering on UserId as well as Id means a goal owned by another user returns the
                // same 404 as a goal that does not exist.
                Goal getgoal = await _dbContext.Goals.Where(g => g.Id == updategoaldto.Id && g.UserId ==UserId).FirstOrDefaultAsync();
                if (getgoal == null)
                {
                    response.status = 404;
                    response.message = "Goal not found";
                    response.data = null;
                    return response;
                }
                // These values are set on the tracked entity before validation, but a validation
                // failure returns before the save, so they are not persisted.
                getgoal.CategoryId = updategoaldto.CategoryId;
                getgoal.Name = updategoaldto.Name;
                getgoal.Description = updategoaldto.Description;
                getgoal.Color = updategoaldto.Colour;
                try
                {
                    // An exception thrown while converting or parsing either date is caught below
                    // and reported as 422 rather than 500.
                    getgoal.StartDate = DateTime.Parse((TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, updategoaldto.StartDate).ToString()));
                    if (updategoaldto.EndDate != null)
                    {
                        getgoal.EndDate = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, (DateTime)updategoaldto.EndDate);
                        // Both dates are compared after conversion to UTC. For example, a local
                        // start of 10:00 and end of 09:00 on the same day gives start > end and
                        // returns 400.
                        if (getgoal.StartDate > getgoal.EndDate)
                        {
                            response.status = 400;
                            response.message = "Update failed! Goal start date cannot be greater than its end date.";
                            response.data = null;
                            return response;
                        }
                    }
                    else getgoal.EndDate = null;
                }
                catch (Exception)
                {
                    response.status = 422;
                    response.message = "Cannot upate! Time zone issue.";
                    response.data = null;
                    return response;
                }
                
                // Tasks are examined only when EndDateStatus is true and an end date was supplied,
                // so moving only the start date never triggers the task checks.
                if (updategoaldto.EndDateStatus)
                {
                    if (updategoaldto.EndDate != null)
                    {
                        // update and comapre task if not null
                        List<MyTask> gettasks = _dbContext.MyTasks.Where(t => t.GoalId == getgoal.Id).ToList();
                        foreach (MyTask t in gettasks)
                        {
                            // The first task that starts before the new goal start stops the whole
                            // update. Any task end dates already changed in this loop are
                            // discarded because no save happens.
                            if (getgoal.StartDate > t.StartDate)
                            {
                                response.status = 400;
                                response.message = "Update failed! Goal start date cannot be greater than its task start date.";
                                response.data = null;
                                return response;
                            }
                            // A task with no end date, or one ending after the goal, takes the
                            // goal's end date. For example, a goal ending on day 10 and a task
                            // ending on day 12 give the task an end of day 10.
                            if ((getgoal.EndDate != null) && (t.EndDate == null || getgoal.EndDate < t.EndDate))
                            {
                                t.EndDate = getgoal.EndDate;//update only end date if goal update
                                t.UpdatedAt = DateTime.UtcNow;
                                _dbContext.MyTasks.Update(t);
                            }
                        }

                    }
                }
                getgoal.IPriorities = updategoaldto.IPriorities;
                getgoal.ICatgorytype = updategoaldto.ICatgorytype;
                getgoal.IGoalTimingType = updategoaldto.IGoalTimingType;
                getgoal.SpecificWeekDays = updategoaldto.SpecificWeekDays;
                getgoal.SpecificMonthDays = updategoaldto.SpecificMonthDays;
                getgoal.SpecificYearDayDate = updategoaldto.SpecificYearDayDate;
                getgoal.IGoalMode = updategoaldto.IGoalMode;
                getgoal.UpdatedAt = DateTime.UtcNow;
                _dbContext.Goals.Update(getgoal);
                // One save writes the goal and any adjusted tasks together.
                await _dbContext.SaveChangesAsync();
                response.status = 200;
                response.message = "Goal updated successfully!";
                return response;
            }
            catch (Exception ex)
            {
                // Any other exception becomes a 500 whose message is the exception text, and data
                // is not set.
                response.status = 500;
                response.message = ex.Message;
                return response;
            }
        }
    }
}

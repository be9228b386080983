/*
 * Updates a goal owned by the user whose ID is read from the JWT, and reports the outcome as an
 * ExpandoObject with status and message fields rather than throwing. The user must exist and have
 * a saved time zone. The goal is loaded only if it belongs to that user. DTO fields are copied
 * onto it, and its start and end dates are converted from the user's local time to UTC. When
 * requested, task end dates are clamped to the goal's end date. Every early return happens before
 * the single SaveChangesAsync, so edits already made to tracked entities are not persisted by this
 * call.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using EzGoalTracker.Dtos.Goal;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System.Linq;
using EzGoalTracker.Utils.Helper;
using AutoMapper;
using Microsoft.AspNetCore.Hosting;
using Hangfire;
using System.Dynamic;

namespace EzGoalTracker.Repositories.SuperAdmin.Goalsetting
{
    public partial class SuperAdminGoalRepository : ISuperAdminGoalRepository
    {
        public async Task<ExpandoObject> UpdateGoal(UpdateGoaldtoAd updategoaldto)
        {
            dynamic response = new ExpandoObject();
            try
            {
                Guid UserId;
                // The token's user ID must parse as a Guid, otherwise the call ends with 400.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error($"\n\n AdminUpdateGoal Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = 400;
                    response.message = $"Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                var user = await _dbContext.Users.FindAsync(UserId);

                if (user == null)
                {
                    Log.Error($"\n\n AdminUpdateGoal User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = $"User not found!";
                    response.data = null;
                    return response;
                }

                // The time zone is required because both goal dates are converted to UTC with it
                // below.
                if (String.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n AdminUpdateGoal User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = $"Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }


                // Filtering on both Id and UserId means another user's goal gives the same 404 as
                // a missing one.
                var goal = await _dbContext.Goals.Where(g => g.Id == updategoaldto.Id && g.UserId == UserId)
                                                    .FirstOrDefaultAsync();
                if (goal == null)
                {
                    response.status = 404;
                    response.message = $"Goal not found";
                    response.data = null;
                    return response;
                }

                // These fields are set before the date checks, so a later 400 or 422 leaves them
                // changed on the tracked entity but unsaved here.
                goal.CategoryId = updategoaldto.CategoryId;
                goal.Name = updategoaldto.Name;
                goal.Description = updategoaldto.Description;
                goal.Color = updategoaldto.Colour;
                goal.IsActive = updategoaldto.IsActive;

                // Conversion failures from an unusable time zone or date are caught here and
                // returned as 422 instead of the generic 500.
                try
                {
                    var ustartdate = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, updategoaldto.StartDate);
                    goal.StartDate = DateTime.Parse(ustartdate.ToString());
                    if (updategoaldto.EndDate != null)
                    {
                        var uenddate = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, updategoaldto.EndDate.Value);
                        goal.EndDate = uenddate;

                        // The check compares UTC values, so a start of 10:00 and an end of 09:00
                        // on the same local day is rejected with 400.
                        if (goal.StartDate > goal.EndDate)
                        {
                            response.status = 400;
                            response.message = $"Update failed! Goal start date cannot be greater than its end date.";
                            response.data = null;
                            return response;
                        }
                    }
                    else
                    {
                        // A null end date in the DTO clears the stored one, leaving the goal
                        // open-ended.
                        goal.EndDate = null;
                    }

                }
                catch (Exception)
                {
                    response.status = 422;
                    response.message = $"Cannot upate! Time zone issue.";
                    response.data = null;
                    return response;
                }

                // Tasks are adjusted only when EndDateStatus is true and an end date was supplied,
                // so goal.EndDate is always set inside this block.
                if (updategoaldto.EndDateStatus == true)
                {
                    if (updategoaldto.EndDate != null)
                    {
                        var tasks = _dbContext.MyTasks.Where(t => t.GoalId == goal.Id).ToList();
                        foreach (var task in tasks)
                        {
                            // One task starting before the new goal start aborts the whole update,
                            // including task edits made earlier in this loop.
                            if (goal.StartDate > task.StartDate)
                            {
                                response.status = 400;
                                response.message = $"Update failed! Goal start date cannot be greater than its task start date.";
                                response.data = null;
                                return response;
                            }
                            if (goal.EndDate != null)
                            {
                                // Worked example: with a goal ending on the 31st, a task ending on
                                // the 5th of the next month or having no end gets the 31st, while
                                // a task ending on the 20th is left unchanged.
                                if (task.EndDate == null || goal.EndDate < task.EndDate)
                                {
                                    task.EndDate = goal.EndDate;
                                    task.UpdatedAt = DateTime.UtcNow;
                                    _dbContext.MyTasks.Update(task);
                                }
                            }
                        }

                    }
                }

                goal.IPriorities = updategoaldto.IPriorities;
                goal.ICatgorytype = updategoaldto.ICatgorytype;
                goal.IGoalTimingType = updategoaldto.IGoalTimingType;


                goal.SpecificWeekDays = updategoaldto.SpecificWeekDays;
                goal.SpecificMonthDays = updategoaldto.SpecificMonthDays;
                goal.SpecificYearDayDate = updategoaldto.SpecificYearDayDate;

                goal.IGoalMode = updategoaldto.IGoalMode;
                goal.UpdatedAt = DateTime.UtcNow;


                _dbContext.Goals.Update(goal);
                // One save persists the goal and any clamped tasks together.
                await _dbContext.SaveChangesAsync();

                response.status = 200;
                response.message = $"Goal updated successfully!";
                // The success response sets no data member, unlike the error paths.
                return response;

            }
            catch (Exception ex)
            {
                // Any other exception, including a failed save, returns 500 with the exception's
                // message.
                response.status = 500;
                response.message = ex.Message;
                return response;
            }
        }
    }
}

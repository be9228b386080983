using AutoMapper;
using DinkToPdf;
using DinkToPdf.Contracts;
using EzGoalTracker.Dtos.Goal;
using EzGoalTracker.Enums;
using EzGoalTracker.Features.Goal;
using EzGoalTracker.Features.Notifications;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.General;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Utils.Logger;
using FirebaseAdmin.Messaging;
using iText.StyledXmlParser.Jsoup.Nodes;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System.Dynamic;
using System.Security.Claims;


namespace EzGoalTracker.Repositories.SuperAdmin.Goalsetting
{
    public partial class SuperAdminGoalRepository : ISuperAdminGoalRepository
    {
        /// <summary>
        /// Sets IsActive on one goal. The caller's token must carry a valid user id, and that user
        /// must exist and have a time zone before any change is made.
        /// </summary>
        public async Task<ExpandoObject> UpdategoalStatus(UpdategoalstatuDto updategoalstatuDto)
        {
            dynamic response = new ExpandoObject();
            try
            {
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
                {
                    Serilog.Log.Error($"\n\n AdminUpdategoalStatus Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                if (await _dbContext.Users.FindAsync(UserId) is not User user)
                {
                    Serilog.Log.Error($"\n\n AdminUpdategoalStatus User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Serilog.Log.Warning($"\n\n AdminUpdategoalStatus User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }
                // The goal is matched by Id alone, so any goal id can be changed once the caller
                // passes the checks above.
                if (await _dbContext.Goals.Where(g => g.Id == updategoalstatuDto.Id).FirstOrDefaultAsync() is not Goal Goal)
                {
                    // This branch leaves data unset, unlike the other error responses.
                    response.status = 404;
                    response.message = "Goal not found";
                    return response;
                }
                // Only IsActive changes; UpdatedAt is not touched here.
                Goal.IsActive = updategoalstatuDto.IsActive;
                _dbContext.Goals.Update(Goal);
                await _dbContext.SaveChangesAsync();
                response.status = 200;
                response.message = $"Goal updated successfully!";
                return response;
            }
            catch (Exception)
            {
                // Any exception here, including database errors, is reported as status 401 with
                // the expired-token message.
                response.status = 401;
                response.message = "Token exprired! Please login again";
                response.data = null;
                return response;
            }
        }
        /// <summary>
        /// Creates a goal and its tasks for the user named in the body, marked as created by an
        /// admin and active from the start.
        /// </summary>
        public async Task<ExpandoObject> AdminAddGoal(GoaldtoAdmin goaldto)
        {
            dynamic response = new ExpandoObject();
            // All saves below run inside this one transaction, so a failure at any step rolls back
            // the goal and every task already saved. An early return disposes the transaction
            // without a commit, which discards the uncommitted work.
            await using var transaction = await _dbContext.Database.BeginTransactionAsync();

            try
            {
                // Validate inputs
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out var adminId))
                {
                    Serilog.Log.Error($"\n\n Adminaddgoal Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
            
                    response.status = 400;
                    response.message = "Invalid user ID!";
                    response.data = null;
                    return response;
                }
                // The assigned user comes from the request body, while the admin id comes from the
                // token; both must parse as GUIDs.
                if (!Guid.TryParse(goaldto.UserId, out var userId))
                {
                    Serilog.Log.Error($"\n\n Adminaddgoal Invalid assigned userid given");
                    response.status = 400;
                    response.message = "Invalid assigned user ID!";
                    response.data = null;
                    return response;
                }
                // Check if user exists
                var user = await _dbContext.Users.FindAsync(userId);

                if (user == null)
                {
                    Serilog.Log.Error($"\n\n Adminaddgoal User not found");
                    response.status = 404;
                    response.message = "User Not Found!";
                    response.data = null;
                    return response;
                }

                // A goal is refused for a user with no saved time zone, as in the other methods
                // here.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Serilog.Log.Warning($"\n\n Adminaddgoal User found with ID {userId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }
                // Check if goal name already exists for the same user
                var existingGoal = await _dbContext.Goals.FirstOrDefaultAsync(g => g.Name == goaldto.Name && g.UserId == userId);
                if (existingGoal != null)
                {
                    Serilog.Log.Warning($"\n\n Adminaddgoal Goal with name '{goaldto.Name}' already exists for user with ID: {userId},");
                    response.status = 400;
                    response.message = "Goal with the same name already exists for this user!";
                    response.data = null;
                    return response;
                }

                // Create new goal
                var newGoal = new Goal
                {
                    Id = Guid.NewGuid(),
                    Name = goaldto.Name,
                    Description = goaldto.Description,
                    Frequency = goaldto.Frequency,
                    Schedule = goaldto.Schedule != null ? new Schedule
                    {
                        StartDate = goaldto.Schedule.StartDate,
                        EndDate = goaldto.Schedule.EndDate,
                        Days = goaldto.Schedule.Days != null ? new Days
                        {
                            Monday = goaldto.Schedule.Days.Monday,
                            Tuesday = goaldto.Schedule.Days.Tuesday,
                            Wednesday = goaldto.Schedule.Days.Wednesday,
                            Thursday = goaldto.Schedule.Days.Thursday,
                            Friday = goaldto.Schedule.Days.Friday,
                            Saturday = goaldto.Schedule.Days.Saturday,
                            Sunday = goaldto.Schedule.Days.Sunday
                        } : null
                    } : null,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                    GoalProgress = 0,
                    User = user,
                    UserId = userId,
                    GoalCategory = goaldto.GoalCategory,
                    GoalPriority = goaldto.Priority,
                    IsCreatedByAdmin = true,
                    IsActive = true,
                    IndividualGoalProgress = 0,
                    CreatedByRole = "Admin",
                    CreatedById = adminId
                };

                await _dbContext.Goals.AddAsync(newGoal);
                // The goal is saved first so that its Id exists in the database before tasks
                // reference it through GoalId.
                await _dbContext.SaveChangesAsync();

                // A null or empty task list creates the goal alone, and its individual progress is
                // then 0.
                if (goaldto.GoalTasks != null && goaldto.GoalTasks.Any())
                {
                    foreach (var goaltaskDto in goaldto.GoalTasks)
                    {
                        var newGoalTask = new GoalTask
                        {
                            Id = Guid.NewGuid(),
                            Title = goaltaskDto.Title,
                            IsCompleted = false,
                            Frequency = goaltaskDto.Frequency,
                            Schedule = goaltaskDto.Schedule != null ? new Schedule
                            {
                                StartDate = goaltaskDto.Schedule.StartDate,
                                EndDate = goaltaskDto.Schedule.EndDate,
                                Days = goaltaskDto.Schedule.Days != null ? new Days
                                {
                                    Monday = goaltaskDto.Schedule.Days.Monday,
                                    Tuesday = goaltaskDto.Schedule.Days.Tuesday,
                                    Wednesday = goaltaskDto.Schedule.Days.Wednesday,
                                    Thursday = goaltaskDto.Schedule.Days.Thursday,
                                    Friday = goaltaskDto.Schedule.Days.Friday,
                                    Saturday = goaltaskDto.Schedule.Days.Saturday,
                                    Sunday = goaltaskDto.Schedule.Days.Sunday
                                } : null
                            } : null,
                            CreatedAt = DateTime.UtcNow,
                            UpdatedAt = DateTime.UtcNow,
                            GoalId = newGoal.Id,
                            IsSystemGenerated = false,
                            UpdatedByGoalCompleted = goaltaskDto.UpdatedByGoalCompleted,
                            CreatedByRole = "Admin",
                            CreatedById = adminId
        
                        };

                        await _dbContext.GoalTasks.AddAsync(newGoalTask);
                        // Each task is saved on its own, but the saves only become permanent at
                        // the commit below.
                        await _dbContext.SaveChangesAsync();
                    }
                }
                // Each task's share of the goal is 100 divided by the task count, e.g. 3 tasks
                // give 33.333...; with no tasks the share stays 0, so no division by zero happens.
                int totalGoalTasksCount = newGoal.GoalTasks?.Count() ?? 0;
                // The cast to decimal keeps the fraction; integer division would make 3 tasks give
                // 33 and more than 100 tasks give 0.
                var individualProgress = totalGoalTasksCount > 0
                    ? (decimal)100 / totalGoalTasksCount
                    : 0;
                newGoal.IndividualGoalProgress = individualProgress;
                _dbContext.Goals.Update(newGoal);
                await _dbContext.SaveChangesAsync();
                // The commit is the last step; nothing before it is visible outside the
                // transaction.
                await transaction.CommitAsync();

                response.status = 201;
                response.message = "Goals & Goal tasks created successfully!";
                return response;
            }
            catch (Exception)
            {
                // Any exception, whatever its cause, is rolled back and reported as status 401
                // with the expired-token message.
                await transaction.RollbackAsync();
                response.status = 401;
                response.message = "Token exprired! Please login again";
                response.data = null;
                return response;
            }
        }
        /// <summary>
        /// Lists the caller's goals with the given active state, each with its non-deleted tasks
        /// and whether each task was logged in the current local week.
        /// </summary>
        public async Task<ExpandoObject> AdminGetallGoals(AdminGetgoalsbyStatus getgoals)
        {
            dynamic response = new ExpandoObject();

            try
            {
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
                {
                    Serilog.Log.Error($"\n\n AdminGetallGoals Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                if (await _dbContext.Users.FindAsync(UserId) is not User user)
                {
                    Serilog.Log.Error($"\n\n AdminGetallGoals User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Serilog.Log.Warning($"\n\n AdminGetallGoals User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // Get current date and calculate Monday-based week dates
                var timezone = TimeZoneInfo.FindSystemTimeZoneById(user.TimeZone);
                var currentDateTimeInTimezone = Services.TimeZone.ConvertUtcToLocalTime(user.TimeZone, DateTime.UtcNow);
                DayOfWeek today = currentDateTimeInTimezone.DayOfWeek;
                // Days back to Monday in the user's local time: Wednesday gives (3 - 1 + 7) % 7 =
                // 2, Sunday gives (0 - 1 + 7) % 7 = 6, Monday gives 0.
                int daysUntilMonday = ((int)today - (int)DayOfWeek.Monday + 7) % 7;
                // .Date drops the time, so the week starts at local midnight on Monday.
                DateTime mondayOfCurrentWeek = currentDateTimeInTimezone.AddDays(-daysUntilMonday).Date;

                // Get all task logs for the current week to determine which tasks have been logged
                DateTime currentWeekStart = mondayOfCurrentWeek;
                // The week is half-open, [Monday 00:00, next Monday 00:00), so a log made exactly
                // at the next Monday midnight counts toward the following week.
                DateTime currentWeekEnd = currentWeekStart.AddDays(7);
                
                var taskLogsForCurrentWeek = await _dbContext.TasksLog
                    .Where(t => t.CreatedAt >= currentWeekStart && t.CreatedAt < currentWeekEnd)
                    .Select(t => t.TaskId)
                    .Distinct()
                    .ToListAsync();

                var query =
                    from g in _dbContext.Goals
                    where g.UserId == UserId && g.IsActive == getgoals.IsActive
                    orderby g.CreatedAt descending
                    select new GetGoalsDtoAdmin
                    {
                        Id = g.Id,
                        UserId = (Guid)g.UserId,
                        GoalProgress = (double)Math.Round(g.GoalProgress, 2),
                        IndividualGoalProgress = (double)Math.Round(g.IndividualGoalProgress, 2),
                        Name = g.Name,
                        Description = g.Description,
                        Frequency = g.Frequency,
                        GoalCategory = g.GoalCategory.ToString(),
                        GoalPriority = g.GoalPriority.ToString(),
                        Schedule = g.Schedule == null ? null : new Scheduledto
                        {
                            Id = g.Schedule.Id,
                            StartDate = g.Schedule.StartDate,
                            EndDate = g.Schedule.EndDate,
                            Days = g.Schedule.Days == null ? null : new Daysdto
                            {
                                Id = g.Schedule.Days.Id,
                                Monday = g.Schedule.Days.Monday,
                                Tuesday = g.Schedule.Days.Tuesday,
                                Wednesday = g.Schedule.Days.Wednesday,
                                Thursday = g.Schedule.Days.Thursday,
                                Friday = g.Schedule.Days.Friday,
                                Saturday = g.Schedule.Days.Saturday,
                                Sunday = g.Schedule.Days.Sunday
                            }
                        },
                        GoalTasks = g.GoalTasks.Where(gt => !gt.IsDeleted).Select(gt => new GetGoalTask
                        {
                            Id = gt.Id,
                            Title = gt.Title,
                            IsInitialLog = ((!gt.IsSystemGenerated && gt.CreatedAt == gt.UpdatedAt) || (gt.IsSystemGenerated && !gt.UpdatedByGoalCompleted)) ? true : false,
                            GoalId = gt.GoalId,
                            IsSystemGenerated = gt.IsSystemGenerated,
                            UpdatedByGoalCompleted = gt.UpdatedByGoalCompleted,
                            Frequency = gt.Frequency,
                            IsCompleted = _dbContext.TasksLog.Any(t => t.TaskId == gt.Id && t.CreatedAt >= currentWeekStart && t.CreatedAt < currentWeekEnd),
                            Schedule = gt.Schedule == null ? null : new Scheduledto
                            {
                                Id = gt.Schedule.Id,
                                StartDate = gt.Schedule.StartDate,
                                EndDate = gt.Schedule.EndDate,
                                Days = gt.Schedule.Days == null ? null : new Daysdto
                                {
                                    Id = gt.Schedule.Days.Id,
                                    Monday = gt.Schedule.Days.Monday,
                                    Tuesday = gt.Schedule.Days.Tuesday,
                                    Wednesday = gt.Schedule.Days.Wednesday,
                                    Thursday = gt.Schedule.Days.Thursday,
                                    Friday = gt.Schedule.Days.Friday,
                                    Saturday = gt.Schedule.Days.Saturday,
                                    Sunday = gt.Schedule.Days.Sunday
                                }
                            },
                        }).ToList()
                    };

                List<GetGoalsDtoAdmin> goals = await query.ToListAsync();

                // An empty result is reported as 404, not as 200 with an empty list.
                if (!goals.Any())
                {
                    Serilog.Log.Error($"\n\n AdminGetallGoals No goals found for the user with ID: {UserId}");
                    response.status = 404;
                    response.message = "No active goals found!";
                    response.data = null;
                    return response;
                }
                response.status = 200;
                response.message = "Goals retrieved successfully!";
                response.data = goals;
                return response;
            }
            catch (Exception)
            {
                // Every exception, including an unknown time zone, ends as status 401.
                response.status = 401;
                response.message = "Token exprired! Please login again";
                response.data = null;
                return response;
            }
        }
    }
}

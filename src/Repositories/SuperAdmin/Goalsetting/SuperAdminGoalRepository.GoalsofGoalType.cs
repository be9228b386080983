/*
 * Lists, one page at a time, the goals under one goal type for a super admin, with each goal's
 * tasks and its times shown in the caller's time zone. The caller is read from the JWT and must
 * exist and have a saved time zone; otherwise a status and message are returned with no data. The
 * goal query is built once. It is enumerated first to convert times on the loaded goals, then
 * narrowed by optional name and date filters, ordered, paged and projected. Every outcome,
 * including a thrown exception, comes back as an ExpandoObject holding status, message and data.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Wrappers;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Repositories.SuperAdmin.Goalsetting
{
    public partial class SuperAdminGoalRepository : ISuperAdminGoalRepository
    {
        // Method to get goals associated with a specific GoalType
        public async Task<System.Dynamic.ExpandoObject> GoalsofGoalType(PaginationFilter filter, Guid GoalTypeId, string? Name, DateTime? startDate, DateTime? endDate)
        {
            // Every return path below fills the same three members: status, message and data.
            dynamic response = new System.Dynamic.ExpandoObject();
            try
            {
                Guid UserId;

                // A user id that is missing or is not a GUID ends the call with status 400 before
                // any database work.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error("\n\n AdminGoalsofGoalType Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // Fetch user details from the database
                var user = await _dbContext.Users.FindAsync(UserId);
                // An unknown id gives 404. A user with a null or empty time zone gives 400,
                // because every date in the response is converted with that zone.
                if (user == null)
                {
                    Log.Error($"\n\n AdminGoalsofGoalType User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;

                    return response;
                }
                else if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n AdminGoalsofGoalType User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // Goals are kept when their category belongs to the requested goal type and they
                // either belong to the super admin key or their owner has a parent set. MyTasks is
                // included so each goal's tasks are loaded for the projection below.
                var goalsQuery = _dbContext.Goals
                    .Include(gt => gt.MyTasks) // Include MyTasks for all goals
                    .Where(gt => gt.Category.GoalTypeId == GoalTypeId && (gt.UserId == SuperAdminData.SuperAdmin_Key || gt.User.ParentId != null));
                // Ensure that CreatedAt matches the user's timezone
                await goalsQuery.OrderByDescending(w => w.CreatedAt).ForEachAsync(x =>
                {
                    // This pass enumerates every goal of the type before any name or date filter
                    // and rewrites its times on the loaded objects in memory. A goal without an
                    // end date keeps a null EndDate.
                    x.StartDate = user.TimeZone != null
                        ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.StartDate)
                        : x.StartDate;
                    x.EndDate = x.EndDate.HasValue && user.TimeZone != null
                        ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.EndDate.Value)
                        : x.EndDate;
                    // CreatedAt and UpdatedAt are converted for every goal with no null check,
                    // since both are non-nullable here.
                    x.CreatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.CreatedAt);
                    x.UpdatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.UpdatedAt);
                });



                // here are applied the filter if contains any of these params

                if (Name != null || startDate != null || endDate != null)
                {
                    // Exactly one branch runs for each of the seven non-empty combinations of
                    // Name, startDate and endDate. The name match lowercases both sides, so "Run"
                    // matches a goal named "Morning running".
                    if (Name != null && startDate == null && endDate == null)
                    {
                        goalsQuery = goalsQuery.Where(gt => gt.Name.ToLower().Contains(Name.ToLower()));
                    }
                    else if (Name == null && startDate != null && endDate == null)
                    {
                        // With only a start, a goal qualifies when its start day is on or after
                        // the given day. Time of day is dropped through .Date on both sides.
                        goalsQuery = goalsQuery.Where(gt => gt.StartDate != null && gt.StartDate.Date >= startDate.Value.Date);
                    }
                    else if (Name == null && startDate == null && endDate != null)
                    {
                        // With only an end, goals with no EndDate are excluded. The branches that
                        // combine an end with a name or a start keep goals with no EndDate.
                        goalsQuery = goalsQuery.Where(gt => gt.EndDate != null && gt.EndDate.Value.Date <= endDate.Value.Date);
                    }
                    else if (Name != null && startDate != null && endDate == null)
                    {
                        goalsQuery = goalsQuery.Where(gt => gt.Name.ToLower().Contains(Name.ToLower()) && gt.StartDate != null && gt.StartDate.Date >= startDate.Value.Date);
                    }
                    else if (Name != null && startDate == null && endDate != null)
                    {
                        goalsQuery = goalsQuery.Where(gt => gt.Name.ToLower().Contains(Name.ToLower()) && ((gt.EndDate != null && gt.EndDate.Value.Date <= endDate.Value.Date) || gt.EndDate == null));
                    }
                    else if (Name == null && startDate != null && endDate != null)
                    {
                        // A start and an end together bound the start day on both sides. With a
                        // range from the 1st to the 10th, an open-ended goal starting on the 5th
                        // passes, while one starting on the 5th and ending on the 12th does not.
                        goalsQuery = goalsQuery.Where(gt => gt.StartDate != null && gt.StartDate.Date >= startDate.Value.Date && gt.StartDate.Date <= endDate.Value.Date && ((gt.EndDate != null && gt.EndDate.Value.Date <= endDate.Value.Date) || gt.EndDate == null));
                    }
                    else if (Name != null && startDate != null && endDate != null)
                    {
                        goalsQuery = goalsQuery.Where(gt => gt.Name.ToLower().Contains(Name.ToLower()) && gt.StartDate != null && gt.StartDate.Date >= startDate.Value.Date && gt.StartDate.Date <= endDate.Value.Date && ((gt.EndDate != null && gt.EndDate.Value.Date <= endDate.Value.Date) || gt.EndDate == null));
                    }
                }

                // A new filter is built from the requested page number and size. It drives the
                // Skip/Take below and the paged response.
                var validFilter = new PaginationFilter(filter.PageNumber, filter.PageSize);

                // Id breaks ties between goals with equal CreatedAt, so consecutive pages neither
                // overlap nor skip rows. Page 3 with size 10 skips 20 goals and takes the next 10.
                var goals = goalsQuery
                                       .OrderByDescending(w => w.CreatedAt)
                                       .ThenByDescending(w => w.Id)
                                       .Skip((validFilter.PageNumber - 1) * validFilter.PageSize)
                                       .Take(validFilter.PageSize)
                                       .ToList();
                if (goals == null)
                {
                    response.status = 404;
                    response.message = "Goals not found";
                    response.data = null;
                    return response;
                }

                // Each goal becomes an anonymous object. mytasks is null rather than an empty list
                // when a goal has no tasks. Task start and end are converted to local time here,
                // while task createdAt and updatedAt are passed through as stored.
                var goalDtos = goals.Select(
                    g => new
                    {
                        g.Id,
                        g.Name,
                        g.Color,
                        g.Description,
                        g.StartDate,
                        g.EndDate,
                        g.Reminder,
                        g.IPriorities,
                        g.IsActive,
                        g.IsCompleted,
                        g.IsDeleted,
                        g.ICatgorytype,
                        g.IGoalTimingType,
                        g.IGoalMode,
                        g.SpecificWeekDays,
                        g.SpecificMonthDays,
                        g.SpecificYearDayDate,
                        g.UserId,
                        g.CreatedAt,
                        g.UpdatedAt,
                        g.CategoryId,
                        mytasks = g.MyTasks.Any() ? g.MyTasks.Select(m => new
                        {
                            key = m.Id,
                            title = m.Name,
                            startDate = user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, m.StartDate) : m.StartDate,
                            endDate = m.EndDate.HasValue && user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, m.EndDate.Value) : m.EndDate,
                            tags = m.ICatgorytypeValue,
                            duration = m.Reminder,
                            priority = m.IPriorities,
                            menubarcolor = m.ICatgorytype,
                            yesNoStatus = m.CompletedWithYesNo,
                            numericStatus = m.CompletedWithNumeric,
                            hourStatus = m.CompletedWithDuration,
                            checklistStatus = m.CompletedWithChecklist,
                            notificationStatus = m.NotificationStatus,
                            notificationResponse = m.NotificationResponse,
                            createdAt = m.CreatedAt,
                            updatedAt = m.UpdatedAt,
                            goalId = m.GoalId,
                            taskRecords = m.TaskCompleteRecords
                        }).ToList() : null
                    }
                ).ToList();
                // The total is counted on the filtered query before paging, so totalPages covers
                // every matching goal and not just this page.
                var totalCount = goalsQuery.Count();
                var pagedResponse = PaginationHelper.CreatePagedReponse(goalDtos, validFilter, totalCount);

                response.status = 200;
                response.message = "Goals list ";
                // pageNumber echoes the value the caller sent. Page size, total count and the
                // previous/next flags come from the helper's result.
                response.data = new
                {
                    GoalData = pagedResponse.Data,
                    pageNumber = filter.PageNumber,
                    pageSize = pagedResponse.PageSize,
                    totalCount = pagedResponse.totalCount,
                    totalPages = pagedResponse.totalPages,
                    hasPrevious = pagedResponse.hasPrevious,
                    hasNext = pagedResponse.hasNext
                };
                return response;
            }
            catch (Exception ex)
            {
                // Any exception in the steps above is logged with its details and reported as
                // status 500 with no data.
                Log.Error(ex, "\n\n GoalsofGoalType failed");
                response.status = 500;
                response.message = "Goals could not be loaded";
                response.data = null;
                return response;
            }
        }
        
    }
}

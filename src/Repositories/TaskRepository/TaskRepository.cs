/*
 * Loads the signed-in user's tasks, shifts their timestamps into the user's saved time zone, and
 * marks as complete each task that has a completion record on the user's current local day. The
 * user id comes from the JWT through IJwtToken and is parsed as a Guid, then looked up. A
 * malformed id, an unknown user or an empty time zone ends the call early with 400, 404 or 400.
 * Tasks and completion records are both found through the owning goal's UserId. The result uses
 * the same dynamic status, message and data shape on every path.
 */
using EzGoalTracker.Utils.Enums;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Cors;
using e_signature_dotnet.Utils.TokenClaims;
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;
using EzGoalTracker.Utils.Config;
using Serilog;

using System.Dynamic;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
namespace EzGoalTracker.Repositories.TaskRepository
{
    public partial class TaskRepository : ITaskRepository
    {
        private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        private readonly IJwtToken _jwtToken;
        private readonly IWebHostEnvironment _environment;
        private readonly EmailHelper _emailHelper;
        public TaskRepository(DatabaseContext databaseContext, IMapper mapper, IJwtToken jwtToken, IWebHostEnvironment environment, EmailHelper emailHelper)
        {
            _dbContext = databaseContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
            _environment = environment;
            _emailHelper = emailHelper;
        }

        /// <summary>
        /// Returns status, message and data in one dynamic object; any exception is logged and
        /// reported as 500 with no data.
        /// </summary>
        public async Task<ExpandoObject> Tasks()
        {
            dynamic response = new ExpandoObject();

            try
            {
                var userId = _jwtToken.ExtractUserId();
                // TryParse turns a missing or malformed id claim into a 400 response instead of
                // letting a parse exception fall through to the 500 handler.
                if (!Guid.TryParse(userId, out Guid UserId))
                {
                    Log.Error($"\n\nInvalid GUID in the token: {userId}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                // FindAsync looks the user up by primary key; a valid Guid with no matching row
                // gives the 404 below.
                var user =await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Log.Error($"\n\nUser not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

            // Every conversion below needs the user's time zone, so an empty one is rejected
            // before any tasks are read.
            if (string.IsNullOrEmpty(user.TimeZone))
            {
                    Log.Warning($"\n\nUser found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
            }


                // Fetch all tasks for the user
                var tasks = await _dbContext.MyTasks
        .AsNoTracking()
        .Where(g=>g.Goal.UserId==UserId).OrderByDescending(g => g.StartDate).ThenBy(task => task.Reminder).ToListAsync();

                // Convert UTC to User’s Local Time Zone
                if (tasks != null && tasks.Any())
                {
                    // The tasks were read with AsNoTracking, so these in-place conversions only
                    // change the returned objects. The list is ordered by newest StartDate first,
                    // with ties ordered by Reminder.
                    tasks.ForEach(x =>
                    {
                        x.StartDate = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.StartDate);
                        // EndDate is optional; a task without one keeps a null EndDate.
                        if (x.EndDate.HasValue)
                        {
                            x.EndDate = x.EndDate.HasValue && user.TimeZone != null
                                ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.EndDate.Value)
                                : x.EndDate;
                        }

                        x.CreatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.CreatedAt);
                        x.UpdatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.UpdatedAt);
                    });
                }

                // Today is taken as the user's local date. For example, 23:30 UTC on the 5th in a
                // UTC+2 zone is 01:30 on the 6th, so only records dated the 6th count.
                DateTime datetoday = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, DateTime.UtcNow);
                // Fetch all Tasks mark in record
                var taskCompleteRecord = _dbContext.TaskCompleteRecords
                    .Where(u => u.MyTask.Goal.UserId == UserId).ToList();
                // Record dates are moved into local time first, so the day comparison below uses
                // the user's calendar day and not UTC.
                taskCompleteRecord.ForEach(t => t.Date = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, t.Date));

                // Only the date parts are compared, so a record made at any hour of the local day
                // counts.
                var completedTaskIds = taskCompleteRecord
                    .Where(x => x.Date.Date == datetoday.Date)
                    .Select(x => x.MyTaskId)
                    .ToArray();

                // Matching tasks get the complete status in the response only. Tasks without a
                // record for today keep their stored status.
                var TasksMarkComplete = tasks.Where(task => completedTaskIds.Contains(task.Id)).ToList();
                foreach (var task in TasksMarkComplete)
                {
                    task.status = IStatus.complete;
                }

                response.status = 200;
                response.message = "Tasks list";
                // The list is wrapped so the payload has a single property named tasks.
                response.data = new { tasks };
            }
            catch (Exception ex)
            {
                // Any failure while reading or converting data is logged and returned as a 500
                // with no data.
                Log.Error(ex, "\n\n Tasks failed");
                response.status = 500;
                response.message = "Tasks could not be loaded";
                response.data = null;
            }

            return response;
        }
    }
}

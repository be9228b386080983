/*
 * Loads one task owned by the token's user and returns it with its dates in that user's local
 * time. Before the lookup, the user id from the token must parse, the user must exist and a time
 * zone must be stored; each failed check returns early with 400 or 404. A completion record dated
 * today in UTC marks the returned task complete. Any exception is logged and returned as 500.
 */
using AutoMapper;
using EzGoalTracker.Dtos.TaskDto;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using System.Dynamic;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System;
using System.Linq;
using System.Threading.Tasks;
using e_signature_dotnet.Utils.TokenClaims;
using CsvHelper;
using System.Net.Mail;
using MimeKit;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Utils.Enums;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Repositories.TaskRepository
{
    public partial class TaskRepository : ITaskRepository
    {
        public async Task<ExpandoObject> GetTask(Guid Id)
        {
            dynamic response = new ExpandoObject();

            try
            {

                var Token = _jwtToken.ExtractUserId();

                if (!Guid.TryParse(Token, out Guid UserId))
                {
                    Log.Error($"\n\nInvalid GUID in the token: {Token}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;

                    return response;
                }

                var user = await _dbContext.Users.FindAsync(UserId);

                if (user == null)
                {
                    Log.Error($"\n\nUser not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;

                    return response;
                }

                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\nUser found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;

                    return response;
                }

                // Filtering on the goal's owner means a task id that belongs to another user reads
                // as not found.
                var task = await _dbContext.MyTasks.Where(t => t.Id == Id && t.Goal.UserId == UserId).FirstOrDefaultAsync();

                if (task == null)
                {
                    response.status = 404;
                    response.message = "Task not found";
                    response.data = null;

                    return response;
                }

                // The record date is compared with today's UTC date, so only a record from today
                // changes the status. A record from an earlier day leaves the task as loaded.
                int count = _dbContext.TaskCompleteRecords.Where(tc => tc.MyTaskId == task.Id && tc.Date.Date == DateTime.UtcNow.Date).Count();
                if (count > 0)
                {
                    // Only the loaded object changes, and this method never calls SaveChanges, so
                    // the status affects the reply but not the stored row.
                    task.status = GlobalEnums.IStatus.complete;
                }
                // Stored dates are UTC, and each one is shifted into the user's zone for display.
                // This is the reverse of the conversion CreateTask applies on input.
                task.StartDate = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, task.StartDate);

                if (task.EndDate.HasValue)
                {
                    task.EndDate = task.EndDate.HasValue && user.TimeZone != null
                    ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, task.EndDate.Value)
                    : task.EndDate;
                }

                task.CreatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, task.CreatedAt);
                task.UpdatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, task.UpdatedAt);



                response.status = 200;
                response.message = "Task found";
                // Wrapping the task gives the payload a single task member.
                response.data = new
                {
                    task,
                };

                return response;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "\n\n GetTask failed");
                response.status = 500;
                response.message = "Task could not be loaded";
                response.data = null;

                return response;
            }
        }
    }
}

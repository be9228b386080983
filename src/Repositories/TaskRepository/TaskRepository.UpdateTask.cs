/*
 * Updates one task owned by the signed-in user and returns a dynamic envelope holding status and
 * message, plus data on failures. The user ID from the JWT is parsed, the user row is loaded and
 * its time zone checked, and then the task is looked up only among tasks whose goal belongs to
 * that user. Start and end dates from the request are treated as the user's local time and stored
 * in UTC. Some fields keep their stored values when left empty, while others are always
 * overwritten. Failures come back as status codes rather than exceptions.
 */
using System.Dynamic;
using System.Threading.Tasks;
using EzGoalTracker.Dtos.TaskDto;
using EzGoalTracker.Models;
using e_signature_dotnet.Utils.TokenClaims;
using Microsoft.EntityFrameworkCore;
using Serilog;
using EzGoalTracker.Utils.Config;
using Microsoft.AspNetCore.Mvc;
using EzGoalTracker.Utils.Helper;

namespace EzGoalTracker.Repositories.TaskRepository;

public partial class TaskRepository : ITaskRepository
{

    public async Task<ExpandoObject> UpdateTask(AppUserUpdateTasksDto updateTasksDto)
    {
        dynamic response = new ExpandoObject();
        try
        {


            Guid UserId;



            // A missing or malformed user ID in the token ends here with 400, before the database
            // is queried.
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
            {
                Log.Error("\n\nInvalid GUID in the token: " + _jwtToken.ExtractUserId());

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

            // The date conversion below needs the user's time zone, so an empty zone stops the
            // update with 400.
            if (string.IsNullOrEmpty(user.TimeZone))
            {
                Log.Warning($"\n\nUser found with ID {UserId}, but timezone is missing.");
                response.status = 400;
                response.message = "Time Zone is required! Please save your timezone from profile update.";
                response.data = null;

                return response;
            }

            // Filtering on the goal's owner means a task ID that belongs to another user gets the
            // same 404 as an ID that does not exist.
            var task = await _dbContext.MyTasks.FirstOrDefaultAsync(t => t.Id == updateTasksDto.Id && t.Goal.UserId == UserId);

            switch (task)
            {
                case null:
                    response.status = 404;
                    response.message = "Task not found";
                    response.data = null;

                    return response;
            }

            // Name keeps its stored value when the request sends null or an empty string. GoalId
            // is always taken from the request.
            task.Name = !string.IsNullOrEmpty(updateTasksDto.Name) ? updateTasksDto.Name : task.Name;
            task.GoalId = updateTasksDto.GoalId;

            try
            {
                // StartDate is read as the user's local time and converted to UTC. The result is
                // turned into text and parsed back before it is stored.
                var et = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, updateTasksDto.StartDate);
                task.StartDate = DateTime.Parse(et.ToString());


                // EndDate is optional, and when it is absent the stored end date is left as it
                // was.
                if (updateTasksDto.EndDate.HasValue)
                {
                    var ed = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, updateTasksDto.EndDate.Value);
                    task.EndDate = ed;
                }

            }
            catch (Exception)
            {
                // A failure in either conversion returns 422 before anything is saved. The Name
                // and GoalId changes made above stay only on the tracked entity in memory.
                response.status = 422;
                response.message = "Cannot upate! Time zone issue.";
                response.data = null;

                return response;
            }

            // These two keep their stored values when the request sends null. IPriorities and
            // ICatgorytype below are always overwritten.
            task.ICatgorytypeValue = updateTasksDto.ICatgorytypeValue != null ? updateTasksDto.ICatgorytypeValue : task.ICatgorytypeValue;
            task.Reminder = updateTasksDto.Reminder != null ? updateTasksDto.Reminder : task.Reminder;
            task.IPriorities = updateTasksDto.IPriorities;
            task.ICatgorytype = updateTasksDto.ICatgorytype;

            // SpecificDays always follows the request: an empty or missing multipleDates clears it
            // to null.
            if (!string.IsNullOrEmpty(updateTasksDto.multipleDates))
            {
                task.SpecificDays = updateTasksDto.multipleDates;
            }
            else
            {
                task.SpecificDays = null;
            }
            
            task.UpdatedAt = DateTime.UtcNow;

            _dbContext.MyTasks.Update(task);
            await _dbContext.SaveChangesAsync();

            response.status = 200;
            response.message = "Task updated successfully!";

            return response;

        }
        catch (Exception e)
        {
            // Any other exception, including one from SaveChangesAsync, becomes 500 with the
            // exception message, and no data field is set.
            response.status = 500;
            response.message = e.Message;

            return response;
        }
    }
}

/*
 * Creates a task for the user identified by the JWT inside a database transaction, and reports the
 * outcome as a dynamic object carrying status and message. Error paths before the save also set
 * data to null. The user must exist and have a stored time zone. The DTO's start and end dates are
 * converted from that zone to UTC, then the DTO is mapped to a MyTask entity, saved and committed.
 */
using AutoMapper;
using EzGoalTracker.Models;
using EzGoalTracker.Dtos.TaskDto;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.EntityFrameworkCore.Query.Internal;
using Serilog;
using System;
using System.Dynamic;

namespace EzGoalTracker.Repositories.TaskRepository;

public partial class TaskRepository : ITaskRepository
{
    public async Task<ExpandoObject> CreateTask(AppUserTasksDto tasksDto)
    {
        dynamic response = new ExpandoObject();
        // Early returns leave the transaction uncommitted, so disposing it when the method exits
        // rolls it back, though nothing has been written on those paths.
        using var transaction = await _dbContext.Database.BeginTransactionAsync();

        try
        {
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out var userId))
            {
                Log.Error($"\n\nInvalid GUID in the token: {_jwtToken.ExtractUserId()}");
                response.status = 400;
                response.message = "Invalid user ID format!";
                response.data = null;
                return response;
            }

            var user = await _dbContext.Users.FindAsync(userId);
            if (user == null)
            {
                Log.Error($"\n\nUser not found with ID: {userId}");
                response.status = 404;
                response.message = "User not found!";
                response.data = null;
                return response;
            }

            if (string.IsNullOrEmpty(user.TimeZone))
            {
                Log.Warning($"\n\nUser found with ID {userId}, but timezone is missing.");
                response.status = 400;
                response.message = "Time Zone is required! Please save your timezone from profile update.";
                response.data = null;
                return response;
            }

            // A failed conversion is answered here with 422 rather than reaching the outer
            // handler's 500.
            try
            {
                var orginalStartDate = tasksDto.StartDate;
                // The DTO is changed in place, so the caller's object holds the UTC dates
                // afterwards.
                var convertedStartDate = EzGoalTracker.Utils.Helper.TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, tasksDto.StartDate);
                tasksDto.StartDate = DateTime.Parse(convertedStartDate.ToString());

                // EndDate is optional; a null end date stays null and is not converted.
                if (tasksDto.EndDate.HasValue)
                {
                    tasksDto.EndDate = EzGoalTracker.Utils.Helper.TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, tasksDto.EndDate.Value);
                }

            }
            catch (Exception ex)
            {
                response.status = 422;
                response.message = "Cannot save! Time zone issue.";
                response.data = null;
                return response;
            }

            // Mapping comes after the conversion so the entity receives the UTC dates.
            var taskMapper = _mapper.Map<MyTask>(tasksDto);

            var multipleDate = string.Empty;
            if (tasksDto.multipleDates != null)
            {
                multipleDate = tasksDto.multipleDates;
            }
            else
            {
                multipleDate = null;
            }

            // Null and empty multipleDates both store SpecificDays as null, so "" becomes null,
            // while any non-empty string is kept unchanged.
            taskMapper.SpecificDays = string.IsNullOrEmpty(multipleDate) ? null : multipleDate;

            _dbContext.MyTasks.Add(taskMapper);
            await _dbContext.SaveChangesAsync();
            await transaction.CommitAsync();

            // The success response sets no data member.
            response.status = 200;
            response.message = "Task created successfully!";

            return response;
        }
        catch (Exception ex)
        {
            // Failures from the user lookup, mapping or saving land here, and the exception
            // message is returned with status 500.
            await transaction.RollbackAsync();

            response.status = 500;
            response.message = ex.Message;

            return response;
        }
    }
}

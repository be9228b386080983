/*
 * Sets the active flag of one inspirational message, which the responses call a "Tip", on behalf
 * of the caller identified by the JWT. It returns an ExpandoObject carrying a status, a message
 * and sometimes data, and it catches every exception rather than letting one escape. The caller's
 * ID is parsed from the token, and that user must exist and have a saved time zone. Only then is
 * the message looked up by the DTO's Id, changed and saved. Cancellation maps to 408 and any other
 * exception to 500, and both are logged through Serilog.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using EzGoalTracker.Dtos.InspirationalMessages;
using EzGoalTracker.Models;
using EzGoalTracker.Services;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Repositories.SuperAdmin.InspirationalMessagesRepo
{
    public partial class SuperAdminInspirationalMessageRepository : ISuperAdminInspirationalMessageRepository
    {
        public async Task<ExpandoObject> UpdateInspirationalMessageStatus(UpdatestatusInspirationalMessagesDto UpdatestatusInspirationalMessagesDto, CancellationToken cancellationToken)
        {
            dynamic response = new ExpandoObject();

            try
            {
                Guid UserId;
                // A token value that does not parse as a GUID stops here with 400, before any
                // database work.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error("\n\n Admin UpdateInspirationalMessageStatus Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                User? User = await _dbContext.Users.FindAsync([UserId], cancellationToken);

                if (User == null)
                {
                    Log.Error($"\n\n Admin UpdateInspirationalMessageStatus User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                // A null or empty time zone blocks the update with 400, even when the requested
                // message exists.
                if (string.IsNullOrEmpty(User.TimeZone))
                {
                    Log.Warning($"\n\n UpdateInspirationalMessageStatus User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                var InspirationalMessage = await _dbContext.InspirationalMessages.FindAsync(new object[] { UpdatestatusInspirationalMessagesDto.Id }, cancellationToken);
                // Unlike the other failures, this 404 sets no data member, so the returned object
                // has only status and message.
                if (InspirationalMessage == null)
                {
                    response.status = 404;
                    response.message = "Tip not found";
                    return response;
                }

                InspirationalMessage.IsActive = UpdatestatusInspirationalMessagesDto.IsActive;
                // The entity is already tracked from FindAsync, and Update marks it Modified so
                // SaveChangesAsync writes it.
                _dbContext.InspirationalMessages.Update(InspirationalMessage);
                await _dbContext.SaveChangesAsync(cancellationToken);

                response.status = 200;
                response.message = "Tip status updated successfully!";
                return response;

            }
            catch (OperationCanceledException)
            {
                // This handler comes before the general one, so a cancelled token reports 408
                // rather than 500.
                Log.Error("\n\n Admin UpdateInspirationalMessageStatus OperationCanceledException");
                response.status = 408;
                response.message = "Operation timed out";
                response.data = null;
                return response;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, not its stack trace.
                Log.Error("\n\n Admin UpdateInspirationalMessageStatus Exception. " + ex.Message);
                response.status = 500;
                response.message = "An error occurred while updating the tip status.";
                response.data = null;
                return response;
            }
        }
    }
}

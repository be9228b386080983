/*
 * Creates an inspirational message for the user named in the request's token, inside a database
 * transaction run under EF Core's execution strategy. It parses the token's user id, loads that
 * user, requires a saved time zone, converts the publish date from that zone to UTC, maps the DTO
 * to an entity tagged with the user id, then saves and commits. Every outcome comes back as a
 * dynamic object holding an HTTP-style status and a message, with data set to null on failures, so
 * callers never see exceptions.
 */
using EzGoalTracker.Dtos.InspirationalMessages;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.TokenClaims;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using System.Collections.Concurrent;
using System.Dynamic;

namespace EzGoalTracker.Repositories.SuperAdmin.InspirationalMessagesRepo
{
    public partial class SuperAdminInspirationalMessageRepository : ISuperAdminInspirationalMessageRepository
    {

        public async Task<ExpandoObject> AddInspirationalMessages(InspirationalMessagesDto inspirationalMessagesDto, CancellationToken cancellationToken)
        {
            dynamic response = new ExpandoObject();
            // The execution strategy may rerun the whole delegate on transient failures, so the
            // transaction is opened inside it and each attempt gets a fresh one.
            var strategy = _dbContext.Database.CreateExecutionStrategy();
            response = await strategy.ExecuteAsync(async () =>
            {
                // Early returns leave without committing, so disposal rolls the transaction back.
                using var transaction = await _dbContext.Database.BeginTransactionAsync();
                try
                {
                    Guid UserId;
                    if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                    {
                        Serilog.Log.Error($"\n\n Admin AddInspirationalMessages Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                        response.status = 400;
                        response.message = "Invalid user ID format!";
                        response.data = null;
                        return response;
                    }

                    // FindAsync checks entities already tracked by the context before querying the
                    // database.
                    User? user = await _dbContext.Users.FindAsync([UserId], cancellationToken: cancellationToken);
                    if (user == null)
                    {
                        Serilog.Log.Error($"\n\n Admin AddInspirationalMessages User not found with ID: {UserId}");
                        response.status = 404;
                        response.message = "User not found!";
                        response.data = null;
                        return response;
                    }

                    if (string.IsNullOrEmpty(user.TimeZone))
                    {
                        Serilog.Log.Warning($"\n\n AddInspirationalMessages User found with ID {UserId}, but timezone is missing.");
                        response.status = 400;
                        response.message = "Time Zone is required! Please save your timezone from profile update.";
                        response.data = null;
                        return response;
                    }

                    // The DTO's publish date is taken as the user's local time in their saved zone
                    // and converted to UTC before it is stored.
                    DateTime nnn = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, inspirationalMessagesDto.PublishDate);
                    inspirationalMessagesDto.PublishDate = DateTime.Parse(nnn.ToString());

                    InspirationalMessage inspirationalMessages = _mapper.Map<InspirationalMessage>(inspirationalMessagesDto);
                    // Set after mapping so the owner always comes from the token, whatever the DTO
                    // carried.
                    inspirationalMessages.UserId = UserId;

                    _dbContext.InspirationalMessages.Add(inspirationalMessages);
                    await _dbContext.SaveChangesAsync(cancellationToken);

                    // Commit only after SaveChangesAsync succeeds; an exception before this point
                    // skips it and the transaction rolls back on disposal.
                    await transaction.CommitAsync();
                    response.status = 200;
                    response.message = "Inspirational Message created successfully!";
                    return response;

                }
                catch (OperationCanceledException)
                {
                    // Cancellation through the token is reported as 408 rather than falling into
                    // the general 500 handler below.
                    Serilog.Log.Error("\n\n Admin AddInspirationalMessages OperationCanceledException");
                    response.status = 408;
                    response.message = "Operation timed out";
                    response.data = null;
                    return response;
                }
                catch (Exception e)
                {
                    Serilog.Log.Error("\n\n Admin AddInspirationalMessages Exception. " + e.Message);
                    response.status = 500;
                    response.message = "Something went wrong while adding the inspirational message!";
                    response.data = null;
                    return response;
                }
            });

            // Holds whatever object the delegate returned on its final attempt.
            return response;
        }
    }
}

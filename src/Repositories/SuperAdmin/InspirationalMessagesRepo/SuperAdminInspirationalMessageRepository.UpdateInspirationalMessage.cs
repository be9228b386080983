/*
 * Updates an existing inspirational message for an admin caller and reports the outcome as an
 * ExpandoObject carrying status, message and, on failure paths, data. The work runs inside EF
 * Core's execution strategy with an explicit transaction. The caller's id comes from the JWT, and
 * that user must exist and have a saved timezone. The DTO's publish date is read as the user's
 * local time and stored in UTC. Optional fields overwrite stored ones only when the DTO supplies
 * them.
 */
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.TokenClaims;
using System.Dynamic;
using Serilog;
using Microsoft.EntityFrameworkCore;
using EzGoalTracker.Dtos.InspirationalMessages;
using EzGoalTracker.Utils.Helper;

namespace EzGoalTracker.Repositories.SuperAdmin.InspirationalMessagesRepo;

public partial class SuperAdminInspirationalMessageRepository : ISuperAdminInspirationalMessageRepository
{

    public async Task<ExpandoObject> UpdateInspirationalMessage(UpdateInspirationalMessagesDto updateInspirationalMessagesDto, CancellationToken cancellationToken)
    {
        dynamic response = new ExpandoObject();
        // With a retrying execution strategy, EF Core only allows a user-started transaction
        // inside ExecuteAsync, so the whole block, transaction included, can be replayed as a unit
        // on transient failures.
        var strategy = _dbContext.Database.CreateExecutionStrategy();
        // The lambda captures and mutates the same response object, so a retried attempt
        // overwrites the fields set by a failed one.
        response = await strategy.ExecuteAsync(async () =>
        {
            using var transaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                Guid UserId;
                // The token's user id must parse as a Guid before any database lookup; otherwise
                // the call ends with 400.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error("\n\n Admin UpdateInspirationalMessage Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                // Validate if the user exists
                var user = await _dbContext.Users.FindAsync(new object[] { UserId }, cancellationToken);
                if (user == null)
                {
                    Log.Error($"\n\n Admin UpdateInspirationalMessage User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                // Validate timezone from DB
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n UpdateInspirationalMessage User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }
                var InspirationalMessage = await _dbContext.InspirationalMessages.FindAsync(new object[] { updateInspirationalMessagesDto.Id }, cancellationToken);
                if (InspirationalMessage == null)
                {
                    // This is the only early exit that rolls back explicitly; the earlier exits
                    // rely on the using declaration disposing the uncommitted transaction.
                    await transaction.RollbackAsync();
                    response.status = 404;
                    response.message = "Tip not found";
                    return response;
                }
                // Convert the provided time to UTC
                var convertedTimeUtc = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, updateInspirationalMessagesDto.PublishDate);
                // PublishDate is always replaced, unlike the fields below, so every update request
                // must carry the intended publish date in the user's local time.
                InspirationalMessage.PublishDate = DateTime.Parse(convertedTimeUtc.ToString());
                // Update fields
                InspirationalMessage.GoalTypeId =updateInspirationalMessagesDto.GoalTypeId.HasValue ? updateInspirationalMessagesDto.GoalTypeId.Value : InspirationalMessage.GoalTypeId;
                // Null or empty strings keep the stored text, so these fields cannot be cleared to
                // empty through this method.
                InspirationalMessage.QuoteBy = !string.IsNullOrEmpty(updateInspirationalMessagesDto.QuoteBy) ? updateInspirationalMessagesDto.QuoteBy : InspirationalMessage.QuoteBy;
                InspirationalMessage.Quote = !string.IsNullOrEmpty(updateInspirationalMessagesDto.Quote) ? updateInspirationalMessagesDto.Quote : InspirationalMessage.Quote;    
                InspirationalMessage.Solution = !string.IsNullOrEmpty(updateInspirationalMessagesDto.Solution) ? updateInspirationalMessagesDto.Solution : InspirationalMessage.Solution;     
                InspirationalMessage.Agitate = !string.IsNullOrEmpty(updateInspirationalMessagesDto.Agitate) ? updateInspirationalMessagesDto.Agitate : InspirationalMessage.Agitate;
                InspirationalMessage.Problem = !string.IsNullOrEmpty(updateInspirationalMessagesDto.Problem) ? updateInspirationalMessagesDto.Problem : InspirationalMessage.Problem;
                InspirationalMessage.Compelling = !string.IsNullOrEmpty(updateInspirationalMessagesDto.Compelling) ? updateInspirationalMessagesDto.Compelling : InspirationalMessage.Compelling;
                InspirationalMessage.Image = !string.IsNullOrEmpty(updateInspirationalMessagesDto.Image) ? updateInspirationalMessagesDto.Image : InspirationalMessage.Image;
                // This test looks at the string form of IsActive, so any value whose ToString is
                // non-empty replaces the stored flag.
                InspirationalMessage.IsActive = !string.IsNullOrEmpty(updateInspirationalMessagesDto.IsActive.ToString()) ? updateInspirationalMessagesDto.IsActive : InspirationalMessage.IsActive;
                InspirationalMessage.UpdatedAt = DateTime.UtcNow;
                // Update marks every property of the entity as modified, so the save writes all
                // columns, not only the changed ones.
                _dbContext.InspirationalMessages.Update(InspirationalMessage);
                await _dbContext.SaveChangesAsync(cancellationToken);
                // Commit comes after SaveChangesAsync, so the row change becomes visible only once
                // both succeed.
                await transaction.CommitAsync();
                response.status = 200;
                response.message = "Inspirational Messages updated successfully!";
                return response;
            }
            catch (OperationCanceledException)
            {
                Log.Error("\n\n Admin UpdateInspirationalMessage OperationCanceledException");
                response.status = 408;
                response.message = "Operation timed out";
                response.data = null;
                return response;
            }
            catch (Exception ex)
            {
                Log.Error("\n\n Admin UpdateInspirationalMessage Exception. " + ex.Message);
                // Any other failure rolls back and returns 500, with the exception message
                // appended to the response text.
                await transaction.RollbackAsync();
                response.status = 500;
                response.message = "Cannot update" + ex.Message;       
                response.data = null;
                return response;
            }
        });
        return response;
    }   
}

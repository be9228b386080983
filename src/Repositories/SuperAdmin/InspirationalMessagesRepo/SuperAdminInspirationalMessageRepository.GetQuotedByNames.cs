/*
 * Builds a status, message and data reply listing the QuoteBy value of every stored inspirational
 * message, but only for a caller whose token carries a valid user GUID. The user must also exist
 * and have a saved time zone. Each check that fails returns early with its own status code.
 * Cancellation and any other exception are turned into 408 and 500 replies instead of propagating.
 */
using System.Dynamic;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Repositories.SuperAdmin.InspirationalMessagesRepo
{
    public partial class SuperAdminInspirationalMessageRepository : ISuperAdminInspirationalMessageRepository
    {
        public async Task<ExpandoObject> GetQuotedByNames(CancellationToken cancellationToken)
        {
            // Status, message and data are set on every path before returning, and status uses
            // HTTP code values.
            dynamic response = new ExpandoObject();
            try
            {
                Guid UserId;
                // TryParse turns a missing or malformed id claim into a 400 without throwing; the
                // claim is read again only for the log line.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error("\n\n Admin GetTInspirationalMessage Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                else
                {
                    // Fetch user only if GUID is valid
                    var user = await _dbContext.Users.FindAsync(new object[] { UserId }, cancellationToken);
                    if (user == null) // Check if user exists
                    {
                        Log.Error($"\n\n Admin GetTInspirationalMessage User not found with ID: {UserId}");
                        response.status = 404;
                        response.message = "User not found!";
                        response.data = null;
                        return response;
                    }
                    else if (string.IsNullOrEmpty(user.TimeZone))
                    {
                        // A null or empty time zone is refused even though the quote query below
                        // does not use it.
                        Log.Warning($"\n\n GetTInspirationalMessage User found with ID {UserId}, but timezone is missing.");
                        response.status = 400;
                        response.message = "Time Zone is required! Please save your timezone from profile update.";
                        response.data = null;
                        return response;
                    }
                    else
                    {
                        // Only QuoteBy is projected, without change tracking and without Distinct,
                        // so repeated names stay in the list; an empty table yields an empty list
                        // and status 200.
                        List<string>? quoteBy = await _dbContext.InspirationalMessages.AsNoTracking().Select(c => c.QuoteBy).ToListAsync(cancellationToken);
                        if (quoteBy == null)
                        {
                            response.status = 404;
                            response.message = "Inspirational Message not found";
                            response.data = null;
                        }
                        else
                        {
                            response.status = 200;
                            response.message = "Inspirational Message found";
                            response.data = quoteBy;
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Caught ahead of the general handler so that token cancellation maps to 408
                // instead of 500.
                Log.Error("\n\n Admin GetQuotedByNames OperationCanceledException");
                response.status = 408;
                response.message = "Operation timed out";
                response.data = null;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "\n\n Admin GetQuotedByNames Exception");
                response.status = 500;
                response.message = "Inspirational Message could not be loaded";
                response.data = null;
            }
            // Reached after the query branch or either catch, since earlier validation failures
            // return directly.
            return response;
        }
    }
}

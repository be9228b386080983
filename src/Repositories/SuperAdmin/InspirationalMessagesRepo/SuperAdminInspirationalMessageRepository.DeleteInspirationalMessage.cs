/*
 * Deletes one inspirational message by id, after first checking the caller named by the JWT
 * user-id claim. The checks run in a fixed order: the claim must parse as a GUID (400), the user
 * must exist (404), the user must have a time zone (400), and the message must exist (404). Each
 * early exit returns an ExpandoObject whose status, message and data members the caller reads.
 * Cancellation becomes 408 and any other exception becomes 500.
 */
using System.Dynamic;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.TokenClaims;
using Serilog;

namespace EzGoalTracker.Repositories.SuperAdmin.InspirationalMessagesRepo;

public partial class SuperAdminInspirationalMessageRepository : ISuperAdminInspirationalMessageRepository
{

    public async Task<ExpandoObject> DeleteInspirationalMessage(Guid id, CancellationToken cancellationToken)
    {
        dynamic response = new ExpandoObject();
        try
        {
            // The user id comes only from the token, not from the parameters, so a malformed claim
            // stops the request before any database query.
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
            {
                Log.Error("\n\n Admin DeleteInspirationalMessage Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                response.status = 400;
                response.message = "Invalid user ID format!";
                response.data = null; // Ensure data is null
                return response;
            }

            // FindAsync looks up the user by primary key, and if cancelled it throws into the 408
            // branch below.
            var user = await _dbContext.Users.FindAsync(new object[] { UserId }, cancellationToken);
            if (user == null)
            {
                Log.Error($"\n\n Admin DeleteInspirationalMessage User not found with ID: {UserId}");
                response.status = 404;
                response.message = "User not found!";
                response.data = null; // Ensure data is null
                return response;
            }

            // Check if the user has a Time Zone setting before deleting the inspirational message
            if (string.IsNullOrEmpty(user.TimeZone))
            {
                Log.Warning($"\n\n DeleteInspirationalMessage User found with ID {UserId}, but timezone is missing.");
                response.status = 400;
                response.message = "Time Zone is required! Please save your timezone from profile update.";
                response.data = null; // Ensure data is null
                return response;
            }

           // The message id is checked for existence after the caller's account and time zone
           // are validated.
           var inspirationalMessage = await _dbContext.InspirationalMessages.FindAsync(new object[] { id }, cancellationToken);
           if (inspirationalMessage == null)
           {
               Log.Error($"\n\n Admin DeleteInspirationalMessage Inspirational Message not found with ID: {id}");
               response.status = 404;
               response.message = "Inspirational Message not found!";
               response.data = null; // Ensure data is null
               return response;
           }
           // Remove only marks the entity as deleted. The row is removed only when
           // SaveChangesAsync commits the change.
           _dbContext.InspirationalMessages.Remove(inspirationalMessage);
           await _dbContext.SaveChangesAsync(cancellationToken);

            // On success the response sets only status and message, with no data member.
            response.status = 200;
            response.message = "Inspirational Message deleted successfully!";
            return response;
        }
        catch (OperationCanceledException)
        {
            // This catch must stay above the general Exception catch, or cancellation would be
            // reported as 500.
            Log.Error("\n\n Admin DeleteInspirationalMessage OperationCanceledException");
            response.status = 408;
            response.message = "Operation timed out";
            response.data = null;
            return response;
        }
        catch (Exception ex)
        {
            // The raw exception text is returned to the caller as the message, with a leading
            // space.
            Log.Error("\n\n Admin DeleteInspirationalMessage Exception. " + ex.Message);
            response.status = 500;
            response.message = $" {ex.Message}";
            response.data = null;
            return response;
        }
    }
}

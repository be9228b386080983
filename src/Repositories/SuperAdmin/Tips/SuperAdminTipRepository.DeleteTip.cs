/*
 * Deletes a tip by id for the user named in the JWT, returning an ExpandoObject with status,
 * message and, on failures before the delete, a null data member. Checks run in order: the token's
 * user id must parse as a Guid, that user must exist and have a non-empty time zone, and the tip
 * must exist; the first failure returns immediately.
 */
using System.Collections;
using System.Dynamic;
using Amazon.Runtime.Internal.Transform;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore;
using EzGoalTracker.Dtos.PaginationDto;
using e_signature_dotnet.Utils.TokenClaims;
using Serilog;
using static System.Runtime.InteropServices.JavaScript.JSType;

namespace EzGoalTracker.Repositories.SuperAdmin.Tips;

public partial class SuperAdminTipRepository : ISuperAdminTipRepository
{
    public async Task<ExpandoObject> DeleteTip(Guid id)
    {
        dynamic response = new ExpandoObject();

        try
        {
            Guid UserId;

            // A token value that does not parse as a Guid gives 400 before any database query
            // runs.
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
            {
                Log.Error("\n\n UpdateTipStatus Invalid GUID in the token: " + _jwtToken.ExtractUserId());

                response.status = 400;
                response.message = "Invalid user ID format!";
                response.data = null;

                return response;
            }
            User user = await _dbContext.Users.FindAsync(UserId);
            if (user == null)
            {
                Log.Error($"\n\n UpdateTipStatus User not found with ID: {UserId}");

                response.status = 404;
                response.message = "User not found!";
                response.data = null;
                return response;
            }
            // A null or empty time zone blocks the delete, though the time zone is not otherwise
            // used here.
            if(string.IsNullOrEmpty( user.TimeZone))
            {
                Log.Warning($"\n\n UpdateTipStatus User found with ID {UserId}, but timezone is missing.");

                response.status = 400;
                response.message = "Time Zone is required! Please save your timezone from profile update.";
                response.data = null;
                return response;
            }
            Tip data = await _dbContext.Tips.FindAsync(id);
            if (data == null)
            {
                response.status = 404;
                response.message = "Tip not found";
                response.data = null;
                return response;
            }
            // Remove only marks the entity deleted; the row is removed when SaveChangesAsync runs.
            _dbContext.Tips.Remove(data);
            await _dbContext.SaveChangesAsync();
            // The success response leaves data unset, so it has only status and message.
            response.status = 200;
            response.message = "Tip deleted successfully!";

            return response;
        }
        catch (Exception ex)
        {
            // Any exception, including one from SaveChangesAsync, becomes a 500 carrying the
            // exception message, with data unset.
            response.status = 500;
            response.message = ex.Message;
            return response;
        }
    }
}

/*
 * Sets a tip's active flag for the user identified by the JWT, and reports the result as a dynamic
 * object with an HTTP-style status, a message and sometimes data. The checks run in a fixed order:
 * the token's user ID must parse, the user must exist and have a saved time zone, and the tip must
 * exist. Only then is IsActive overwritten and saved. Any exception is logged and turned into a
 * 500 response rather than thrown.
 */
using EzGoalTracker.Dtos.Tips;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using Hangfire;
using Newtonsoft.Json;
using Serilog;
using System.Dynamic;
using System.Security.Claims;
using e_signature_dotnet.Utils.TokenClaims;

namespace EzGoalTracker.Repositories.SuperAdmin.Tips
{
    public partial class SuperAdminTipRepository : ISuperAdminTipRepository {
        public async Task<ExpandoObject> UpdateTipStatus(UpdatestatusTipsDto updatestatusTipsDto)
        {
            dynamic response = new ExpandoObject();
            try
            {
                Guid UserId;
                // If the token's user ID does not parse as a Guid, the method returns 400 before
                // any database query runs.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error("\n\n UpdateTipStatus Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Log.Error($"\n\n UpdateTipStatus User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                // This check comes before the tip lookup, so a user with no time zone gets 400
                // even when the tip ID does not exist.
                if (String.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n UpdateTipStatus User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }
                var tip = await _dbContext.Tips.FindAsync(updatestatusTipsDto.Id);
                if (tip == null)
                {
                    // This branch and the success branch leave data unset, so their responses
                    // carry only status and message.
                    response.status = 404;
                    response.message = "Tip not found";
                    return response;
                }

                //Update the Tips Table
                tip.IsActive = updatestatusTipsDto.IsActive;
                _dbContext.Tips.Update(tip);
                await _dbContext.SaveChangesAsync();

                response.status = 200;
                response.message = "Tip status updated successfully!";
                return response;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "\n\n UpdateTipStatus failed");
                response.status = 500;
                response.message = "An error occurred while updating the tip status.";
                response.data = null;
                return response;
            }
        }

    }
}

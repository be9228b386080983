/*
 * Sets the personal coaching status on the settings row keyed by the super-admin key, not the
 * caller's own row, inside a database transaction. The caller's user id comes from the JWT, and
 * the request is refused unless it parses as a GUID, matches a stored user, and that user has a
 * time zone. Every outcome is returned as an ExpandoObject with status and message; data is set to
 * null only on those three refusals.
 */
using EzGoalTracker.Dtos.AppSettings;
using System;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Repositories.SuperAdmin.AppSettings
{
    public partial class SuperAdminAppSettingsRepository : ISuperAdminAppSettingsRepository
    {
        public async Task<ExpandoObject> UpdateCoachingStatus(UpdateCoachingStatusDto _dtoData)
        {
            dynamic response = new ExpandoObject();
            // Early returns leave the transaction uncommitted, so disposing it at the end of the
            // await using block discards it; only the success path persists anything.
            await using (var transaction = await _dbContext.Database.BeginTransactionAsync())
            {
                try
                {
                    Guid userIdGuid;

                    // ExtractUserId is called again in the log below, so a failed parse logs the
                    // raw token value.
                    if (!Guid.TryParse(_jwtToken.ExtractUserId(), out userIdGuid))
                    {
                        Log.Error($"\n\n UpdateCoachingStatus Invalid GUID in the token: {_jwtToken.ExtractUserId()}");

                        ((dynamic)response).status = 400;
                        ((dynamic)response).message = $"Invalid user ID format!";
                        ((dynamic)response).data = null;

                        return response;
                    }

                    // FindAsync looks up by primary key and yields null when no row matches.
                    var userExists = await _dbContext.Users.FindAsync(userIdGuid);

                    if (userExists == null)
                    {
                        Log.Error($"\n\n UpdateCoachingStatus User not found with ID: {userIdGuid}");

                        ((dynamic)response).status = 404;
                        ((dynamic)response).message = $"User not found!";
                        ((dynamic)response).data = null;

                        return response;
                    }

                    // Null and empty time zones are both rejected with 400 before any settings are
                    // read.
                    if (string.IsNullOrEmpty(userExists.TimeZone))
                    {
                        Log.Warning($"\n\n UpdateCoachingStatus User found with ID {userIdGuid}, but timezone is missing.");

                        ((dynamic)response).status = 400;
                        ((dynamic)response).message = $"Time Zone is required! Please save your timezone from profile update.";
                        ((dynamic)response).data = null;

                        return response;
                    }

                    // If several rows share the key, only the first returned is updated.
                    var settings = await _dbContext.UserSettings.Where(w => w.UserId == Utils.Global.SuperAdminData.SuperAdmin_Key).FirstOrDefaultAsync();

                    if (settings == null)
                    {
                        ((dynamic)response).status = 400;
                        ((dynamic)response).message = $"settings not found!";

                        return response;
                    }

                    settings.PersonalCoachingStatus = _dtoData.Status;
                    settings.UpdatedAt = DateTime.UtcNow;

                    _dbContext.UserSettings.Update(settings);
                    // The write happens inside the open transaction and becomes durable only once
                    // CommitAsync succeeds.
                    await _dbContext.SaveChangesAsync();
                    await transaction.CommitAsync();

                    ((dynamic)response).status = 200;
                    ((dynamic)response).message = $"Personal coaching status updated successfully!";

                    return response;
                }
                catch (Exception ex)
                {
                    // Any exception, including one from SaveChangesAsync or CommitAsync, rolls
                    // back and returns 500 with the exception's message.
                    await transaction.RollbackAsync();
                    ((dynamic)response).status = 500;
                    ((dynamic)response).message = ex.Message;
                    return response;
                }
            }
        }
    }
}

/*
 * Sets the theme status on the settings row whose UserId equals SuperAdmin_Key, but only after the
 * token's user ID parses as a GUID, names an existing user, and that user has a timezone. Every
 * outcome comes back as an ExpandoObject carrying status and message. The work runs in a database
 * transaction that is committed only after the save succeeds.
 */
using EzGoalTracker.Dtos.AppSettings;
using AutoMapper;
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using Google.Apis.Auth;
using Microsoft.EntityFrameworkCore;
using Serilog;
using static EzGoalTracker.Utils.Global.SuperAdminData;

namespace EzGoalTracker.Repositories.SuperAdmin.AppSettings
{
    public partial class SuperAdminAppSettingsRepository : ISuperAdminAppSettingsRepository
    {
        public async Task<System.Dynamic.ExpandoObject> UpdateThemeStatus(UpdateThemeStatusDto _dtoData)
        {
            dynamic resData = new System.Dynamic.ExpandoObject();

            // Early returns leave this transaction uncommitted, and await using disposes it, which
            // ends it without committing.
            await using var transaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out var userId))
                {
                    Log.Error("\n\n UpdateThemeStatus Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    resData.status = 400;
                    resData.message = "Invalid user ID format!";
                    resData.data = null;
                    return resData;
                }

                var user = await _dbContext.Users.FindAsync(userId);
                if (user is null)
                {
                    Log.Error($"\n\n UpdateThemeStatus User not found with ID: {userId}");
                    resData.status = 404;
                    resData.message = "User not found!";
                    resData.data = null;
                    return resData;
                }

                // IsNullOrEmpty treats an empty TimeZone the same as null, so either case returns
                // 400.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n UpdateThemeStatus User found with ID {userId}, but timezone is missing.");
                    resData.status = 400;
                    resData.message = "Time Zone is required! Please save your timezone from profile update.";
                    resData.data = null;
                    return resData;
                }

                // The lookup is keyed on SuperAdmin_Key, not the caller's userId, so the row
                // updated is the one stored under that key, not a per-user row.
                var settings = await _dbContext.UserSettings.Where(w => w.UserId == SuperAdmin_Key).FirstOrDefaultAsync();
                if (settings is null)
                {
                    // Unlike the earlier failure paths, this one never sets a data member, so
                    // callers reading resData.data must allow for it being absent.
                    resData.status = 400;
                    resData.message = "settings not found!";
                    return resData;
                }

                settings.ThemeStatus = _dtoData.Status;
                settings.UpdatedAt = DateTime.UtcNow;
                _dbContext.UserSettings.Update(settings);
                await _dbContext.SaveChangesAsync();
                await transaction.CommitAsync();

                resData.status = 200;
                resData.message = "Theme status updated successfully!";
                return resData;
            }
            catch (Exception ex)
            {
                // Undoes anything saved in this transaction, then returns 500 with the exception's
                // message.
                await transaction.RollbackAsync();

                resData.status = 500;
                resData.message = ex.Message;
                return resData;
            }
        }
    }
}

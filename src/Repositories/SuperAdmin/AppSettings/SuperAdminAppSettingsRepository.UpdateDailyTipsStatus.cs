/*
 * Changes the daily-tips status on the settings row stored under the super-admin key, but only for
 * a caller whose token holds a valid user ID that matches an existing user with a saved time zone.
 * Every outcome is reported in an ExpandoObject carrying an HTTP-style status and a message, and
 * the update runs inside a database transaction.
 */
using EzGoalTracker.Dtos.AppSettings;
using System.Dynamic;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Global;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Repositories.SuperAdmin.AppSettings;

public partial class SuperAdminAppSettingsRepository : ISuperAdminAppSettingsRepository
{
    public async Task<ExpandoObject> UpdateDailyTipsStatus(UpdateDailyTipsStatusDto _dtoData)
    {
        dynamic responseData = new ExpandoObject();

        // Early returns leave the transaction uncommitted, so disposing it at method exit discards
        // it.
        await using var transaction =
            await _dbContext.Database.BeginTransactionAsync();
        try
        {
            // Convert string to Guid
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid userId))
            {
                Log.Error("\n\n UpdateDailyTipsStatus Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                responseData.status = 400;
                responseData.message = "Invalid user ID format!";
                responseData.data = null;

                return responseData;
            }

            // FindAsync looks the user up by primary key.
            User? existingUser = await _dbContext.Users.FindAsync(userId);

            if (existingUser == null)
            {
                Log.Error($"\n\n UpdateDailyTipsStatus User not found with ID: {userId}");
                responseData.status = 404;
                responseData.message = "User not found!";
                responseData.data = null;

                return responseData;
            }

            // The time zone only gates the update here and is not used further.
            if (string.IsNullOrEmpty(existingUser.TimeZone))
            {
                Log.Warning(
                    $"\n\n UpdateDailyTipsStatus User found with ID {userId}, but timezone is missing.");

                responseData.status = 400;
                responseData.message =
                    "Time Zone is required! Please save your timezone from profile update.";
                responseData.data = null;

                return responseData;
            }

            // The row is chosen by the super-admin key, not by the caller's userId, so every
            // permitted caller changes the same shared row; if several match, the first is taken.
            UserSetting? UserSettingsExist = await _dbContext.UserSettings
                .Where(w => w.UserId == SuperAdminData.SuperAdmin_Key)
                .FirstOrDefaultAsync();

            if (UserSettingsExist == null)
            {
                responseData.status = 400;
                responseData.message = "settings not found!";
                return responseData;
            }

            // update status at UserSettings
            UserSettingsExist.DailyTipsStatus = _dtoData.Status;
            UserSettingsExist.UpdatedAt = DateTime.UtcNow;

             _dbContext.UserSettings.Update(UserSettingsExist);
            await _dbContext.SaveChangesAsync();
            // The commit runs only after SaveChangesAsync has succeeded.
            await transaction.CommitAsync(); // Commit transaction

            // final response
            responseData.status = 200;
            responseData.message = "Daily tips status updated successfully!";
        }
        catch (Exception ex)
        {
            // A failure in any lookup or in the save lands here; the exception's own message is
            // returned with status 500.
            await transaction.RollbackAsync();
            responseData.status = 500;
            responseData.message = ex.Message;
        }

        // The success and 500 paths reach this return without setting data.
        return responseData;
    }
}

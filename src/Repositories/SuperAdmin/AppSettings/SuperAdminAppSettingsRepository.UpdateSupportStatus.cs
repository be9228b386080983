/*
 * Sets the super admin's online support flag from the DTO's Status inside a database transaction,
 * and returns an ExpandoObject carrying status and message fields (and a data field on some
 * paths). The caller's user ID comes from the JWT. It must parse as a GUID and match a stored user
 * with a saved time zone before the shared super admin settings row is changed. Early returns exit
 * without committing, and an exception rolls the transaction back.
 */
using EzGoalTracker.Dtos.AppSettings;
using System.Dynamic;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Global;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using MimeKit;
using Serilog;

namespace EzGoalTracker.Repositories.SuperAdmin.AppSettings
{
    public partial class SuperAdminAppSettingsRepository : ISuperAdminAppSettingsRepository
    {
        /// <summary>
        /// Update Online Support Page Status
        /// </summary>
        public async Task<ExpandoObject> UpdateSupportStatus(UpdateOnlineSupportStatusDto _dtoData)
        {
            // Callers read status as an HTTP-style code; status and message are set on every path,
            // data only on the first three failures.
            dynamic _returnData = new ExpandoObject();

            // Start database transaction
            await using var _transaction = await _dbContext.Database.BeginTransactionAsync();

            try
            {
                // A token value that is not a GUID returns 400 before any database query runs.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid _userId))
                {
                    Log.Error($"\n\n UpdateSupportStatus Invalid GUID in the token: {_jwtToken.ExtractUserId()}");

                    _returnData.status = 400;
                    _returnData.message = "Invalid user ID format!";
                    _returnData.data = null;

                    return _returnData;
                }

                // Step 1: Get User
                User? user = await _dbContext.Users.FindAsync(_userId);

                if (user == null)
                {
                    Log.Error($"\n\n UpdateSupportStatus User not found with ID: {_userId}");

                    _returnData.status = 404;
                    _returnData.message = "User not found!";
                    _returnData.data = null;

                    return _returnData;
                }

                // A null or empty time zone returns 400 and stops the update.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n UpdateSupportStatus User found with ID {_userId}, but timezone is missing.");

                    _returnData.status = 400;
                    _returnData.message = "Time Zone is required! Please save your timezone from profile update.";
                    _returnData.data = null;

                    return _returnData;
                }

                // Step 2: Get Super Admin settings
                UserSetting? _settings = await _dbContext.UserSettings.Where(w => w.UserId == SuperAdminData.SuperAdmin_Key).FirstOrDefaultAsync();

                if (_settings == null)
                {
                    _returnData.status = 400;
                    _returnData.message = "settings not found!";

                    return _returnData;
                }

                _settings.OnlineSupport = _dtoData.Status;
                // Stored in UTC regardless of the caller's time zone.
                _settings.UpdatedAt = DateTime.UtcNow;
                _dbContext.UserSettings.Update(_settings);

                // Save changes
                await _dbContext.SaveChangesAsync();


                // Commit transaction
                await _transaction.CommitAsync();

                _returnData.status = 200;
                _returnData.message = "Online support status updated successfully!";
                return _returnData;
            }
            catch (Exception ex)
            {
                // Rollback transaction on error
                await _transaction.RollbackAsync();

                // If SaveChangesAsync or CommitAsync throws, the exception's message is returned
                // as-is with 500.
                _returnData.status = 500;
                _returnData.message = ex.Message;
                return _returnData;
            }
        }
    }
}

/*
 * Saves the daily-tip email and SMS flags of the app settings inside one database transaction and
 * returns a localized confirmation message. It checks that the current user can be loaded, then
 * either inserts a new settings row or updates the existing one, and commits. Start, failure and
 * success are each logged, and any error rolls back the transaction before being rethrown.
 */
using Microsoft.EntityFrameworkCore;
using EzGoalTracker.Data;
using Microsoft.AspNetCore.Authorization.Infrastructure;
using EzGoalTracker.Dtos.AppSettings;
using EzGoalTracker.Dtos.User;
using EzGoalTracker.Models;
using EzGoalTracker.ExceptionHandling;
using EzGoalTracker.Dtos;
using EzGoalTracker.Dtos.Organization;
using EzGoalTracker.Dtos.Setting;
using Microsoft.Extensions.Localization;
using EzGoalTracker.Resources;
using System.Dynamic;
using EzGoalTracker.Services.LogService;
using EzGoalTracker.Services.CurrentUserService;
using EzGoalTracker.Services.PdfService;
using AutoMapper;
using EzGoalTracker.Services.CloudStorageService;
using EzGoalTracker.Common;
using UserSetting = EzGoalTracker.Models.UserSetting;
using EzGoalTracker.Services.GoalTrackingPdf;
using EzGoalTracker.Models.GoalTrackingPdf;

namespace EzGoalTracker.Repositories.SuperAdmin.AppSettings
{
    public partial class SuperAdminAppSettingsRepository : ISuperAdminAppSettingsRepository
    {

        public async Task<ExpandoObject> AddUpdateDailyTipsAsync(UpdateDailyTipsStatusDto _dtoData)
        {
            // On success the returned object carries a single Message property; nothing else is
            // set on it.
            dynamic objDaily = new ExpandoObject();

            Guid currentUserID = _currentUserService.GetCurrentUserId();

            // The transaction is begun outside the try, so a failure while opening it skips the
            // catch block and its error log.
            var transaction = await _db.Database.BeginTransactionAsync();

            await _log.LogAsync("INFO", "Invoking " + nameof(AddUpdateDailyTipsAsync) + " from " + nameof(SuperAdminAppSettingsRepository));
            try
            {

                // Loaded without tracking because it only serves as an existence check for the
                // caller.
                var user = await _currentUserService.GetByIdWithoutTracking(currentUserID);

                if (user == null)
                {
                    await _log.LogAsync("ERROR", "Unauthorized user exception");
                    transaction.Rollback();
                    throw new UnauthorizedException("Unauthorized user exception");
                }

                // The table's first row, taken with no filter, is treated as the one settings
                // record; it is tracked, so the update branch needs no explicit Update call.
                var userSetting = await _db.UserSettings.FirstOrDefaultAsync();

                if (userSetting == null)
                {
                    //create logic

                    var Setting = new UserSetting();
                    Setting.SettingsId = Setting.SettingsId;
                    Setting.isDailyTipsEmailActive = _dtoData.isDailyTipsEmailActive;
                    Setting.isDailyTipsSMSActive = _dtoData.isDailyTipsSMSActive;
                    // A new row starts active, with created and modified stamps set to the same
                    // user and time.
                    Setting.IsActive = true;
                    Setting.CreatedDateTimeUtc = DateTime.UtcNow;
                    Setting.CreatedByUserId = currentUserID;
                    Setting.ModifiedDateTimeUtc = DateTime.UtcNow;
                    Setting.ModifiedByUserId = currentUserID;


                    _db.UserSettings.Add(Setting);
                    var result = await _db.SaveChangesAsync();
                }
                else
                {
                    //update logic
                    userSetting.SettingsId = userSetting.SettingsId;
                    userSetting.isDailyTipsEmailActive = _dtoData.isDailyTipsEmailActive;
                    userSetting.isDailyTipsSMSActive = _dtoData.isDailyTipsSMSActive;
                    userSetting.ModifiedDateTimeUtc = DateTime.UtcNow;
                    userSetting.ModifiedByUserId = currentUserID;
                    // Only the two flags and the modified stamps change here; IsActive and the
                    // created fields keep their stored values.
                    await _db.SaveChangesAsync();
                }

                await transaction?.CommitAsync();
                // The message is set only after the commit succeeds.
                objDaily.Message = _sharedResourceLocalizer.GetString(ResourceConstant.DailyTipsSavedSuccessfully);



            }
            catch (Exception ex)
            {

                transaction?.Rollback();
                await _log.LogAsync("ERROR", "Exception occured at " + nameof(AddUpdateDailyTipsAsync) + "  from " + nameof(SuperAdminAppSettingsRepository), ex);
                // Every failure, the unauthorized case included, reaches the caller as a plain
                // Exception whose message holds the original exception's full text.
                throw new Exception(ex.ToString());
            }

            await _log.LogAsync("INFO", nameof(AddUpdateDailyTipsAsync) + " executed successfully from " + nameof(SuperAdminAppSettingsRepository));

            return objDaily;
        }
    }
}

/*
 * Saves the current user's settings from an app settings DTO inside a database transaction, then
 * refreshes that user's cached settings. The cached user must exist first. Settings are saved, the
 * cache entry is removed, the settings are read again and re-cached, and only then is the
 * transaction committed. Any exception rolls back, is logged and rethrown.
 */
using System.Dynamic;
using System.Text.Json;
using EzGoalTracker.Context;
using EzGoalTracker.Contracts.Repositories.LookUp;
using EzGoalTracker.Contracts.Repositories.SuperAdmin.AppSettings;
using EzGoalTracker.Contracts.Services.AppSettings;
using EzGoalTracker.Dtos.AppSettings;
using EzGoalTracker.Extensions;
using EzGoalTracker.Models;
using EzGoalTracker.Utilities.Constants;
using EzGoalTracker.Utilities.Providers;
using EzGoalTracker.Utilities.Types;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;

namespace EzGoalTracker.Repositories.SuperAdmin.AppSettings;

/// <summary>
/// Repository for SuperAdmin AppSettings
/// </summary>
public partial class SuperAdminAppSettingsRepository : ISuperAdminAppSettingsRepository
{
    public async Task<ExpandoObject> UpdateAppSettings(AppSettingsDto appSettingsdto)
    {
        // The transaction is disposed at method exit by await using, so it is committed only if
        // CommitAsync below is reached.
        await using var transaction = await _context.Database.BeginTransactionAsync();

        try
        {
            //Update System Settings
            var currentUser = await _userCachingManager.GetCurrentUserAsync();
            // A missing cached user aborts before any write; the throw reaches the catch, which
            // rolls back.
            if(currentUser == null)
            {
                throw new ArgumentException("Current user not found in the cache, please login again.");
            }
            var userSettingDto = _mapper.Map<UserSettingDto>(appSettingsdto);
            var userSettingParameterModel = _parameterMapper.MapFields<UserSettingParameterModel>(assignNullValues: true);
            await _userSettingService.AddOrUpdateSetting(userSettingDto, currentUser.Id, userSettingParameterModel);
            // Writes what AddOrUpdateSetting tracked, but it stays uncommitted until CommitAsync.
            await _context.SaveChangesAsync();

            //Reset cached user settings
            _userSettingCachingManager.RemoveCachedItem(currentUser.Id.ToString());
            var oldSettings = await _userSettingCachingManager.GetUserSettingAsync(currentUser.Id);
            // If the read returns null, nothing is re-cached and the user's cache entry stays
            // removed.
            if (oldSettings != null)
            {
                _userSettingCachingManager.CacheItem(currentUser.Id.ToString(), _mapper.Map<UserSettingDto>(oldSettings));
            }

            await transaction.CommitAsync();
            // Success always returns an empty ExpandoObject, so callers get no data back.
            return new ExpandoObject();
        }
        catch (Exception ex)
        {
            await transaction.RollbackAsync();
            _logger.LogError(ex, "An error occurred while updating the problem : {Message}", ex.Message);
            // The bare throw keeps the original stack trace after the rollback and logging.
            throw;
        }
    }
}

/*
 * Reads and changes a user's theme, returning the theme's id, base name and light/dark flags as a
 * dynamic object. Super admins keep the theme id as text in their own user setting, reached
 * through their SuperAdmin record; other roles use their non-deleted organization's theme. Either
 * way the id is resolved against active rows of the Theme table. UpdateTheme writes first and
 * resolves afterwards inside one transaction, so an id with no active theme ends in a rollback.
 */
using EzGoalTracker.Dtos.AppSettings;
using EzGoalTracker.Helpers.Common;
using EzGoalTracker.Models;
using EzGoalTracker.Repositories.Common;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System.Dynamic;
using EzGoalTracker.Enums;

namespace EzGoalTracker.Repositories.SuperAdmin.AppSettings
{
    public partial class SuperAdminAppSettingsRepository : ISuperAdminAppSettingsRepository
    {
        private readonly ICommonRepository _commonRepository;

        public async Task<ExpandoObject> GetUserTheme(User user)
        {
            try
            {
                string themeName = "";
                // Role is stored as an int, so it is compared with the enum's numeric value.
                if (user.Role == (int)RoleEnum.SUPER_ADMIN)
                {
                    var superAdmin = await _commonRepository.GetDocumentById<Models.SuperAdmin>(user.Id);
                    // A null UserSettingId becomes 0, so the lookup is made with id 0.
                    UserSetting userSetting = await _commonRepository.GetDocumentById<UserSetting>(superAdmin.UserSettingId.GetValueOrDefault());
                    themeName = userSetting.Theme;
                }
                else
                {
                    var organizationTheme = await _context.Organizations.Select(p => new { p.Theme, p.Id, p.IsDeleted })
                         .Where(c => user.OrganizationId == c.Id && c.IsDeleted == false).AsNoTracking().FirstOrDefaultAsync();
                    // Both branches yield a string that the theme query converts back to an int,
                    // e.g. a stored "3" matches the theme with Id 3.
                    themeName = organizationTheme.Theme.ToString();
                }
                var themeStatus = await _context.Theme.Select(p => new { p.Id,p.ThemeBaseName, p.Light, p.Dark, p.IsActive }).Where(p => p.Id == Convert.ToInt32(themeName) &&p.IsActive == true).FirstOrDefaultAsync();


                // Raised both for an unknown id and for a theme that exists but is inactive.
                if (themeStatus == null)
                {
                    throw new Exception("Invalid Theme");
                }
                // Same keys as in UpdateTheme, so callers get one shape from both methods.
                var data = new ExpandoObject();
                data.TryAdd("ThemeId", themeStatus.Id);
                data.TryAdd("ThemeName", themeStatus.ThemeBaseName);
                data.TryAdd("LightThemeEnabled", themeStatus.Light);
                data.TryAdd("DarkThemeEnabled", themeStatus.Dark);

                return data;
            }
            catch (Exception exp)
            {
                Log.Error(exp, "Error in " + nameof(GetUserTheme));
                throw;
            }
        }
        public async Task<ExpandoObject> UpdateTheme(UpdateThemeStatusDto _dtoData,User user)
        {
            await using (var transaction = await _context.Database.BeginTransactionAsync())
            {
                try
                {
                    if (user.Role == (int)RoleEnum.SUPER_ADMIN)
                    {
                        var superAdmin = await _commonRepository.GetDocumentById<Models.SuperAdmin>(user.Id);
                        UserSetting userSetting = await _commonRepository.GetDocumentById<UserSetting>(superAdmin.UserSettingId.GetValueOrDefault());
                        // The theme id is stored as text, which GetUserTheme parses back with
                        // Convert.ToInt32.
                        userSetting.Theme = _dtoData.StatusId.ToString();
                      await  _commonRepository.UpdateSetting(userSetting,userSetting.CreatedBy);

                    }
                    else
                    {
                        var organizationTheme = await _context.Organizations.Select(p => new { p.Theme, p.Id, p.IsDeleted })
                             .Where(c => user.OrganizationId == c.Id && c.IsDeleted == false).AsNoTracking().FirstOrDefaultAsync();

                        _commonRepository.UpdateOrganizationTheme(organizationTheme.Id, _dtoData.StatusId);
                    }
                   
                    // This check runs after the write, so a missing or inactive theme throws into
                    // the catch, which rolls back the transaction.
                    var themeStatus = await _context.Theme.Select(p => new { p.Id,p.ThemeBaseName, p.Light, p.Dark, p.IsActive }).Where(p => p.Id == _dtoData.StatusId && p.IsActive == true).FirstOrDefaultAsync();
                    if (themeStatus == null)
                    {
                        throw new Exception("Invalid Theme");
                    }

                    // Commit happens only once the theme is confirmed; the result is built
                    // afterwards from values already read.
                    await transaction.CommitAsync(); 
                   
                    var data = new ExpandoObject();
                    data.TryAdd("ThemeId", themeStatus.Id);
                    data.TryAdd("ThemeName", themeStatus.ThemeBaseName);
                    data.TryAdd("LightThemeEnabled", themeStatus.Light);
                    data.TryAdd("DarkThemeEnabled", themeStatus.Dark);

                    return data;
                }
                catch (Exception exp)
                {
                    // Rollback runs before logging, and the bare throw hands the caller the
                    // original exception.
                    await transaction.RollbackAsync();
                    Log.Error(exp, "Error in " + nameof(UpdateTheme));
                    throw;
                }
            }
        }
    }
}

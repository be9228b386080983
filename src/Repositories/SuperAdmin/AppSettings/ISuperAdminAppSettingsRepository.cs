/*
 * Admin-side settings contract that reads and updates basic app info. It also switches individual
 * features with a dedicated DTO per feature. Every call returns an ExpandoObject.
 */
using EzGoalTracker.Dtos.AppSettings;
using EzGoalTracker.Dtos.PaginationDto;
using System.Dynamic;


namespace EzGoalTracker.Repositories.SuperAdmin.AppSettings
{
    public interface ISuperAdminAppSettingsRepository
    {
        // ==========================
        // APP SETTINGS (BASIC INFO)
        Task<ExpandoObject> GetAboutApp();
        /// <summary>
        /// Takes a full AppSettingsDto, whereas the user-side interface only changes the theme
        /// color.
        /// </summary>
        Task<ExpandoObject> UpdateSettings(AppSettingsDto appSettingsDto);


        // ==========================
        // APP SETTINGS (FEATURES)
        Task<ExpandoObject> UpdateThemeStatus(UpdateThemeStatusDto _dtoData);

        Task<ExpandoObject> UpdateDailyTipsStatus(UpdateDailyTipsStatusDto _dtoData);
        Task<ExpandoObject> UpdateCoachingStatus(UpdateCoachingStatusDto _dtoData);
        Task<ExpandoObject> UpdateSupportStatus(UpdateOnlineSupportStatusDto _dtoData);
    }
}

/*
 * Settings calls for the app user, each returning an ExpandoObject whose status member the
 * controller reads.
 */
using EzGoalTracker.Dtos.AppSettings;
using System.Dynamic;


namespace EzGoalTracker.Repositories.AppSettings
{
    public interface IAppSettingsRepository
    {
        Task<ExpandoObject> GetAboutApp();
        Task<ExpandoObject> UpdateThemeColor(ThemeColorDto themeColor);
    Task<ExpandoObject> BackToFreePlan();


    }
}

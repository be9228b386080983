/*
 * Serves the signed-in user's app settings over HTTP. Each action forwards to the injected
 * settings repository and echoes that result's status and body. Both Authorize attributes must
 * pass, so callers need authentication plus the policy named by SystemUserRoles.User.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Http;
using EzGoalTracker.Models;
using EzGoalTracker.Repositories.AppSettings;
using EzGoalTracker.Dtos.AppSettings;

namespace EzGoalTracker.Controllers.AppSettings
{

    [Authorize]
    [Route("api/appsettings")]
    [ApiController]
    [Authorize(Policy = SystemUserRoles.User)]

    public class AppSettingsController : ControllerBase
    {
        readonly IAppSettingsRepository _appSettings;

        public AppSettingsController(IAppSettingsRepository appSettings)
        {
            _appSettings = appSettings;
        }

        [HttpGet]
        public async Task<dynamic> Get()
        {
            dynamic results = await _appSettings.GetAboutApp();
            // results is dynamic, so status is bound at runtime; the repository's ExpandoObject
            // must carry an integer status member or this line throws.
            return StatusCode(results.status, results);
        }

        [HttpPut("UpdateThemeColor")]
        public async Task<dynamic> UpdateThemeColor([FromBody] ThemeColorDto themeColor)
        {
            dynamic results = await _appSettings.UpdateThemeColor(themeColor);
            return StatusCode(results.status, results);
        }
        [HttpPut("BackToFreePlan")]
        public async Task<dynamic> BackToFreePlan()
        {
            dynamic results = await _appSettings.BackToFreePlan();
            return StatusCode(results.status, results);
        }

 
    }
}

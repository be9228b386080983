/*
 * Exposes super-admin endpoints that read and update app settings. Each action awaits one
 * repository call and returns that result as the body, using the result's status member as the
 * HTTP status code.
 */
using System.Dynamic;
using EzGoalTracker.Dtos.AppSettings;
using EzGoalTracker.Repositories.SuperAdmin.AppSettings;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.SuperAdmin.SuperAdminAppSettings;

/// <summary>
/// Both authorization attributes apply, so a caller must be authenticated and also meet the "Admin"
/// policy.
/// </summary>
[Authorize(Policy = "Admin")]
[ApiController]
[Authorize]
[Route("api/superadmin/appsettings")]
public class AppSettingsController :ControllerBase
{
    private readonly ISuperAdminAppSettingsRepository _appSettings;
    public AppSettingsController(ISuperAdminAppSettingsRepository appSettings)
    {
        _appSettings = appSettings;
    }

    [HttpGet]
    public async Task<dynamic> Get()
    {
        dynamic result = await _appSettings.GetAboutApp();
        // status is bound at run time, so the repository result must carry an integer-compatible
        // status member.
        return StatusCode(result.status, result);
    }

    /// <summary>
    /// Without [FromBody], [ApiController] still binds this complex-type parameter from the request
    /// body.
    /// </summary>
    [HttpPut]
    public async Task<dynamic> Update(AppSettingsDto appSettingsDto)
    {
        dynamic result = await _appSettings.UpdateSettings(appSettingsDto);
        return StatusCode(result.status, result);
    }
    
    /// <summary>
    /// Each toggle endpoint below relays the same way, with its own route suffix and DTO type.
    /// </summary>
    [HttpPut("ThemeStatus")]
    public async Task<dynamic> UpdateThemeStatus([FromBody]UpdateThemeStatusDto _dtoData)
    {
        dynamic result = await _appSettings.UpdateThemeStatus(_dtoData);
        return StatusCode(result.status, result);
    }
    [HttpPut("DailyTipsStatus")]
    public async Task<dynamic> UpdateDailyTipsStatus([FromBody]UpdateDailyTipsStatusDto _dtoData)
    {
        dynamic result = await _appSettings.UpdateDailyTipsStatus(_dtoData);
        return StatusCode(result.status, result);
    }
    [HttpPut("CoachingStatus")]
    public async Task<dynamic> UpdateCoachingStatus([FromBody]UpdateCoachingStatusDto _dtoData)
    {
        dynamic result = await _appSettings.UpdateCoachingStatus(_dtoData);
        return StatusCode(result.status, result);
    }
    
    [HttpPut("OnlineSupportStatus")]
    public async Task<dynamic> UpdateSupportStatus([FromBody]UpdateOnlineSupportStatusDto _dtoData)
    {
        dynamic result = await _appSettings.UpdateSupportStatus(_dtoData);
        return StatusCode(result.status, result);
    }
}

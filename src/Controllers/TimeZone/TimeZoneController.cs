/*
 * Exposes two anonymous GET endpoints: one returns the time zone list from
 * TimeLocalization.GetSystemTimeZones, and the other reports the server's current UTC and local
 * clock readings.
 */
using EzGoalTracker.Utils.Helper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.TimeZone;

[ApiController]
[Route("api/timezones")]
public class TimeZoneController : ControllerBase
{
    [HttpGet]
    [AllowAnonymous]
    public IActionResult GetTimeZonesWithFormattedNames()
    {
        var timeZonesWithFormattedNames = TimeLocalization.GetSystemTimeZones();
        return Ok(timeZonesWithFormattedNames);
    }

    //For Server Testing
    [HttpGet("GetCurrentTime")]
    [AllowAnonymous]
    public System.Dynamic.ExpandoObject GetCurrentTime()
    {
        DateTime utcTime = DateTime.UtcNow;
        // DateTime.Now follows the host's local time zone, so the gap between it and utcTime shows
        // the server's offset.
        DateTime timenow = DateTime.Now;

        dynamic data = new System.Dynamic.ExpandoObject();
        data.data = new { message = "To check server utc time and timenow for dev check only.", utcTime, timenow };

        return data;
    }
}

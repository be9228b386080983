/*
 * Exposes an authenticated endpoint that reports the users currently held in
 * ActiveUsersService.ActiveUsers, returning the collection together with its count.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using EzGoalTracker.Middlewares;

namespace EzGoalTracker.Controllers.Analyics
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class AnalyticsController : ControllerBase
    {
        [HttpGet("GetRealTimeUsers")]
        public IActionResult GetActiveUsers()
        {
            // An ExpandoObject lets the JSON body carry count and activeUsers without a dedicated
            // response type.
            dynamic response = new System.Dynamic.ExpandoObject();

            var activeUsers = ActiveUsersService.ActiveUsers;

            response.count = activeUsers.Count();
            response.activeUsers = activeUsers;

            return Ok(response);

        }
    }
}

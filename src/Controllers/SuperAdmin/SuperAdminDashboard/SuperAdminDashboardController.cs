/*
 * Serves super-admin dashboard data over HTTP GET by passing an interval or dashboard type enum to
 * the injected repository and returning its result. The first two actions take the HTTP status
 * from the result's status member. The other four await the repository and answer 200. Callers
 * must satisfy the "Admin" policy and be authenticated.
 */
using System.Threading.Tasks;
using EzGoalTracker.Repositories.SuperAdmin.Dashboard;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.SuperAdmin.SuperAdminDashboard
{
    [Authorize(Policy = "Admin")]
    [Route("api/superadmin/dashbord")]
    [ApiController]
    [Authorize]
    public class SuperAdminDashboardController : ControllerBase
    {
        private readonly ISuperAdminDashboardRepository _superAdminDashboardRepository;

        /// <summary>
        /// The repository comes from dependency injection and is shared by every action in this
        /// controller.
        /// </summary>
        public SuperAdminDashboardController(ISuperAdminDashboardRepository goalRepository)
        {
            _superAdminDashboardRepository = goalRepository;
        }

        [HttpGet("Get")]
        public async Task<IActionResult> Getallusers(GlobalEnums.IDashboardtype dashboardtype)
        {
            dynamic response = new System.Dynamic.ExpandoObject();

            // The synchronous result replaces the empty ExpandoObject. Because response is
            // dynamic, response.status is bound at runtime, so a result without a status member
            // throws at the return.
            response = _superAdminDashboardRepository.Getallusers(dashboardtype);

            return StatusCode(response.status, response);
        }

        [HttpGet("GetIntervalUsersCount")]
        public async Task<IActionResult> GetIntervalUsersCount(GlobalEnums.IDashboardtype interval)
        {
            dynamic response = new System.Dynamic.ExpandoObject();

            // Same pattern as Getallusers: the repository result decides the HTTP status code.
            response = _superAdminDashboardRepository.GetIntervalUsersCount(interval);

            return StatusCode(response.status, response);
        }

        [HttpGet("revenue-graph")]
        public async Task<object> RevenueGraph(GlobalEnums.IDashboardtype interval)
        {
            dynamic response;
            // Awaits the graph data, so repository exceptions propagate instead of producing a
            // response.
            var lstGraphData = await _superAdminDashboardRepository.RevenueGraph(interval);
            response = lstGraphData;

            // The status is fixed at 200 whatever data the repository returns, including null or
            // an empty list.
            return StatusCode(200, response);
        }

        [HttpGet("users-stats-graph")]
        public async Task<object> UserStatsGraph(GlobalEnums.IDashboardtype interval)
        {
            dynamic response;
            var lstGraphData = await _superAdminDashboardRepository.UserStatsGraph(interval);
            response = lstGraphData;

            return StatusCode(200, response);
        }

        [HttpGet("dashboard-counts")]
        public async Task<object> DashboardCounts(GlobalEnums.IDashboardtype interval)
        {
            dynamic response;
            // The counts go back with status 200, the same as the graph endpoints.
            var result = await _superAdminDashboardRepository.DashboardCounts(interval);
            response = result;

            return StatusCode(200, response);
        }

        [HttpGet("statistics-graph")]
        public async Task<object> StatisticsGraph(GlobalEnums.IDashboardtype interval)
        {
            dynamic response;
            var lstGraphData = await _superAdminDashboardRepository.StatisticsGraph(interval);
            response = lstGraphData;

            return StatusCode(200, response);
        }
    }
}

/*
 * Chooses the dashboard graph query for the requested interval and returns its per-goal-type rows.
 */
using EzGoalTracker.Dtos.AdminDashboardDtos;
using EzGoalTracker.Utils.Enums.GlobalEnums;

namespace EzGoalTracker.Repositories.SuperAdmin.Dashboard
{
    public partial class SuperAdminDashboardRepository : ISuperAdminDashboardRepository
    {
        /// <summary>Goals per goal type over the last 7 days, 30 days or 12 months.</summary>
        public async Task<List<ViewStatiscticsGraphDto>> StatisticsGraph(GlobalEnums.IDashboardtype interval)
        {
            // Each known interval is routed to its own helper. Any other enum value yields an
            // empty list rather than an error.
            return interval switch
            {
                GlobalEnums.IDashboardtype.Weekly => await GoalTypeSplit(),
                GlobalEnums.IDashboardtype.Monthly => await AdminDashboardStatiscstics(),
                GlobalEnums.IDashboardtype.Yearly => await GetGoalsGraph(),
                _ => new List<ViewStatiscticsGraphDto>()
            };
        }
    }
}

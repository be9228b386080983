/*
 * Admin dashboard figures and graphs chosen by an IDashboardtype interval. Counts and graphs come
 * back as typed DTOs or lists.
 */
using EzGoalTracker.Dtos.AdminDashboardDtos;
using System.Dynamic;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;


namespace EzGoalTracker.Repositories.SuperAdmin.Dashboard
{
    public interface ISuperAdminDashboardRepository
    {
        Task<ViewDashboardCounts>DashboardCounts(IDashboardtype interval);
        /// <summary>
        /// Getallusers and GetIntervalUsersCount are synchronous and return an ExpandoObject,
        /// unlike the async members.
        /// </summary>
        ExpandoObject Getallusers(IDashboardtype dashboardtype);
        ExpandoObject GetIntervalUsersCount(IDashboardtype dashboardtype);
        Task<List<ViewRevenueGraph>> RevenueGraph(IDashboardtype interval);
        Task<List<ViewUserStatsGraph>> UserStatsGraph(IDashboardtype interval);
        Task<List<ViewStatiscticsGraphDto>> StatisticsGraph(IDashboardtype interval);


    }
}

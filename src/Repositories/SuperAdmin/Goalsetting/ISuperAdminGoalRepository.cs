/*
 * Admin goal contract that uses admin-specific DTOs for create and update. Its goal lists are
 * paged, unlike the user-side interface, and GetGoal needs no date.
 */
using EzGoalTracker.Dtos.Goal;
using EzGoalTracker.Dtos.PaginationDto;
using System.ComponentModel.Design;
using System.Dynamic;



namespace EzGoalTracker.Repositories.SuperAdmin.Goalsetting
{
    public interface ISuperAdminGoalRepository
    {
        Task<ExpandoObject> GetGoalTypes();
        Task<ExpandoObject> GetGoalType(Guid Id);

        /// <summary>
        /// Lists goals of one type, paged, filtered by Name. The start and end dates are nullable,
        /// so either may be omitted.
        /// </summary>
        Task<ExpandoObject>GoalsofGoalType(PaginationFilter filter, Guid GoalTypeId, String Name, DateTime? startDate, DateTime? endDate);

        Task<ExpandoObject> GetGoals(PaginationFilter filter);
        Task<ExpandoObject> GetGoal(Guid Id);
        Task<ExpandoObject> CreateGoal(GoaldtoAdmin goaldto);
        Task<ExpandoObject> UpdateGoal(UpdateGoaldtoAd updategoaldto);
        Task<ExpandoObject> GoalActivateDeactivate(Guid Id);
        Task<ExpandoObject> DeleteGoal(Guid id);
        Task<ExpandoObject> UpdategoalStatus(UpdategoalstatuDto updategoalstatuDto);

    }
}

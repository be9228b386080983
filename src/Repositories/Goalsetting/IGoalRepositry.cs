/*
 * Goal contract for the user side, covering goal types, the user's goals, default goals, status
 * updates and a calendar view. Every call returns an ExpandoObject result.
 */
using EzGoalTracker.Dtos.Goal;
using System.ComponentModel.Design;
using System.Dynamic;



namespace EzGoalTracker.Repositories.Goalsetting
{
    public interface IGoalRepositry
    {
        Task<ExpandoObject> GetGoalTypes();
        Task<ExpandoObject> GetGoalType(Guid Id);

        Task<ExpandoObject> GoalsofGoalType(Guid Id);

        /// <summary>
        /// GetGoals and GetGoal take a date, so results are asked for relative to a given day.
        /// </summary>
        Task<ExpandoObject> GetGoals(DateTime date);
        Task<ExpandoObject> GetGoal(Guid Id, DateTime date);
        /// <summary>
        /// A null GoalTypeId is allowed here; how it is handled is left to the implementation.
        /// </summary>
        Task<ExpandoObject> GetAllUserGoals(Guid? GoalTypeId);
        Task<ExpandoObject> CreateGoal(Goaldto goaldto);
        Task<ExpandoObject> UpdateGoal(UpdateGoaldto updategoaldto);
        Task<ExpandoObject> GoalActivateDeactivate(Guid Id);
        Task<ExpandoObject> DeleteGoal(Guid id);

        Task<ExpandoObject> GetDefaultGoals(Guid GoalTypeId);
        Task<ExpandoObject> UpdategoalStatus(UpdategoalstatuDto updategoalstatuDto);
        Task<ExpandoObject> GetCalendarGoals(int? Year, int? Month);

    }
}

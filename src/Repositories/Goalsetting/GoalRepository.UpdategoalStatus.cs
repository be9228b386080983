/*
 * Sets one caller-owned goal's active flag to the value in the DTO and saves it.
 */
using System.Dynamic;
using EzGoalTracker.Dtos.Goal;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.Goalsetting
{
    public partial class GoalRepository : IGoalRepositry
    {
        /// <summary>Sets whether one of the caller's goals is active.</summary>
        public async Task<ExpandoObject> UpdategoalStatus(UpdategoalstatuDto updategoalstatuDto)
        {
            var (user, refusal) = await Caller();
            if (refusal != null) return refusal;

            dynamic response = new ExpandoObject();
            // This query is tracked so that the save below persists the new flag. A goal owned by
            // someone else yields the same 404 as a missing one.
            var goal = await _dbContext.Goals.FirstOrDefaultAsync(g => g.Id == updategoalstatuDto.Id && g.UserId == user.Id);
            if (goal == null)
            {
                response.status = 404;
                response.message = "Goal not found";
                // Neither the 404 nor the success response carries a data member.
                return response;
            }

            // The value is assigned rather than toggled, so repeating the call is harmless.
            // UpdatedAt still moves on each call, even when the flag was already at that value.
            goal.IsActive = updategoalstatuDto.IsActive;
            goal.UpdatedAt = DateTime.UtcNow;
            await _dbContext.SaveChangesAsync();
            response.status = 200;
            response.message = "Goal updated successfully!";
            return response;
        }
    }
}

/*
 * Flips the active flag of one goal the caller owns and saves it, answering with a message that
 * names the new state.
 */
using System.Dynamic;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.Goalsetting
{
    public partial class GoalRepository : IGoalRepositry
    {
        /// <summary>Switches one of the caller's goals between active and inactive.</summary>
        public async Task<ExpandoObject> GoalActivateDeactivate(Guid Id)
        {
            var (user, refusal) = await Caller();
            if (refusal != null) return refusal;

            dynamic response = new ExpandoObject();
            // This query is tracked, unlike the read methods, so the SaveChangesAsync call below
            // writes the change.
            var goal = await _dbContext.Goals.FirstOrDefaultAsync(g => g.Id == Id && g.UserId == user.Id);
            if (goal == null)
            {
                response.status = 404;
                response.message = "Goal not found";
                response.data = null;
                return response;
            }

            // This is a toggle, so two calls in a row restore the original state.
            goal.IsActive = !goal.IsActive;
            goal.UpdatedAt = DateTime.UtcNow;
            await _dbContext.SaveChangesAsync();
            response.status = 200;
            response.message = goal.IsActive ? "Goal activated successfully!" : "Goal deactivated successfully!";
            // The success response has no data member, while the 404 path sets data to null.
            return response;
        }
    }
}

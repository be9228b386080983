/*
 * Lists the caller's goals newest first, optionally narrowed to one goal type, with their times
 * moved into the user's time zone before mapping to view models.
 */
using System.Dynamic;
using EzGoalTracker.Dtos.Goal;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.Goalsetting
{
    public partial class GoalRepository : IGoalRepositry
    {
        /// <summary>All the caller's goals, of one goal type or, without one, of every type.</summary>
        public async Task<ExpandoObject> GetAllUserGoals(Guid? GoalTypeId)
        {
            var (user, refusal) = await Caller();
            if (refusal != null) return refusal;

            var goals = await _dbContext.Goals.AsNoTracking()
                .Include(g => g.Category.GoalType)
                .Where(g => g.UserId == user.Id && (GoalTypeId == null || g.Category.GoalTypeId == GoalTypeId))
                .OrderByDescending(g => g.CreatedAt)
                .ToListAsync();
            // The entities are untracked, so this time shifting only changes what is mapped and is
            // never saved.
            goals.ForEach(g => ToLocalTime(user, g));

            dynamic response = new ExpandoObject();
            response.status = 200;
            response.message = "Goals list";
            response.data = new { goals = _mapper.Map<List<UserGoalsViewModel>>(goals) };
            return response;
        }
    }
}

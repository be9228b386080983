/*
 * Lists the caller's goals within one goal type, newest first, with their tasks loaded and times
 * shifted to the user's zone.
 */
using System.Dynamic;
using EzGoalTracker.Dtos.Goal;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.Goalsetting
{
    public partial class GoalRepository : IGoalRepositry
    {
        /// <summary>The caller's goals of one goal type, with their tasks.</summary>
        public async Task<ExpandoObject> GoalsofGoalType(Guid Id)
        {
            var (user, refusal) = await Caller();
            if (refusal != null) return refusal;

            var goals = await _dbContext.Goals.AsNoTracking()
                .Include(g => g.MyTasks)
                .Include(g => g.Category.GoalType)
                .Where(g => g.UserId == user.Id && g.Category.GoalTypeId == Id)
                .OrderByDescending(g => g.CreatedAt)
                .ToListAsync();
            // The shift touches untracked entities only, so nothing is written back.
            goals.ForEach(g => ToLocalTime(user, g));

            dynamic response = new ExpandoObject();
            response.status = 200;
            response.message = "Goals list";
            response.data = new { goals = _mapper.Map<List<GoalsofGoalTypeViewModel>>(goals) };
            return response;
        }
    }
}

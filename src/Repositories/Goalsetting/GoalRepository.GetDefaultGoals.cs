/*
 * Lists the goals in one goal type that serve as defaults: those owned by the super admin key or
 * by any account that has a parent. Their times are shifted into the caller's time zone, and the
 * goals are mapped with their tasks.
 */
using System.Dynamic;
using EzGoalTracker.Dtos.Goal;
using EzGoalTracker.Utils.Global;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.Goalsetting
{
    public partial class GoalRepository : IGoalRepositry
    {
        /// <summary>The goals the super admin and staff made in a goal type, which are offered to users.</summary>
        public async Task<ExpandoObject> GetDefaultGoals(Guid GoalTypeId)
        {
            var (user, refusal) = await Caller();
            if (refusal != null) return refusal;

            var goals = await _dbContext.Goals.AsNoTracking()
                .Include(g => g.MyTasks)
                .Include(g => g.Category.GoalType)
                .Where(g => g.Category.GoalTypeId == GoalTypeId && (g.UserId == SuperAdminData.SuperAdmin_Key || g.User.ParentId != null))
                .OrderByDescending(g => g.CreatedAt)
                .ToListAsync();
            goals.ForEach(g => ToLocalTime(user, g));

            dynamic response = new ExpandoObject();
            response.status = 200;
            response.message = "Default goals list";
            response.data = new { goals = _mapper.Map<List<DefaultGoalsViewModel>>(goals) };
            return response;
        }
    }
}

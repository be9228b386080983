/*
 * Loads one of the caller's goals with its tasks and their completion records, shifts its times
 * into the user's zone, and maps it. Each mapped task is then marked complete or incomplete for
 * the requested day.
 */
using System.Dynamic;
using EzGoalTracker.Dtos.Goal;
using Microsoft.EntityFrameworkCore;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Repositories.Goalsetting
{
    public partial class GoalRepository : IGoalRepositry
    {
        /// <summary>One of the caller's goals with its tasks, each marked done when it has a completion on the given local date.</summary>
        public async Task<ExpandoObject> GetGoal(Guid Id, DateTime date)
        {
            var (user, refusal) = await Caller();
            if (refusal != null) return refusal;

            dynamic response = new ExpandoObject();
            // Completion records are loaded only so that the status step below can test them.
            var goal = await _dbContext.Goals.AsNoTracking()
                .Include(g => g.Category.GoalType)
                .Include(g => g.MyTasks).ThenInclude(t => t.TaskCompleteRecords)
                .FirstOrDefaultAsync(g => g.Id == Id && g.UserId == user.Id);
            if (goal == null)
            {
                response.status = 404;
                response.message = "Goal not found";
                response.data = null;
                return response;
            }

            ToLocalTime(user, goal);
            var result = _mapper.Map<GoalsViewModel>(goal);
            // Only calendar days are compared, so a record at 23:30 on the requested day counts
            // and one at 00:10 the next day does not. The status is set on the view model, not the
            // entity, and a goal whose mapped MyTasks is null gets no statuses.
            result.MyTasks?.ForEach(t => t.status = t.TaskCompleteRecords.Any(r => r.Date.Date == date.Date) ? IStatus.complete : IStatus.incomplete);

            response.status = 200;
            response.message = "Goal found";
            response.data = result;
            return response;
        }
    }
}

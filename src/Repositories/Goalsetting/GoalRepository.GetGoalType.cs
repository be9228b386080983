/*
 * Returns one goal type with the categories the caller may use, with its timestamps shifted into
 * the caller's time zone. Each category is passed through CategoryRepository.ForDisplay before the
 * entity itself is sent back as data.
 */
using System.Dynamic;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.Goalsetting
{
    public partial class GoalRepository : IGoalRepositry
    {
        /// <summary>
        /// One goal type with its active categories that the caller can file goals under: the
        /// seeded ones and the caller's own.
        /// </summary>
        public async Task<ExpandoObject> GetGoalType(Guid Id)
        {
            var (user, refusal) = await Caller();
            if (refusal != null) return refusal;

            dynamic response = new ExpandoObject();
            var goalType = await _dbContext.GoalTypes.AsNoTracking()
                .Include(gt => gt.Categories.Where(c => c.IsActive && (c.UserId == null || c.UserId == user.Id)))
                .FirstOrDefaultAsync(gt => gt.Id == Id);
            if (goalType == null)
            {
                response.status = 404;
                response.message = "Goal type not found";
                response.data = null;
                return response;
            }

            // The query is untracked, so rewriting these timestamps in place changes only the
            // returned object.
            goalType.CreatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, goalType.CreatedAt);
            goalType.UpdatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, goalType.UpdatedAt);
            foreach (var category in goalType.Categories)
            {
                // Each category is handed to ForDisplay together with the object storage service
                // and the caller.
                CategoryRepository.CategoryRepository.ForDisplay(_objectStorageService, user, category);
            }

            response.status = 200;
            response.message = "Goal type found";
            // Data is the entity itself rather than a view model, so its Categories list goes out
            // as filtered above.
            response.data = goalType;
            return response;
        }
    }
}

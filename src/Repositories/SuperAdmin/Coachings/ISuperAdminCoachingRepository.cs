/*
 * Admin coaching contract matching the user-side one. Its listing is paged and filtered.
 */
using EzGoalTracker.Dtos.Coachingss;
using EzGoalTracker.Dtos.PaginationDto;
using System.Dynamic;


namespace EzGoalTracker.Repositories.SuperAdmin.Coachings
{

    public interface ISuperAdminCoachingRepository
    {
        /// <summary>
        /// Name filters the list, and startDate and endDate may each be null, so a caller can pass
        /// either, both or neither.
        /// </summary>
        Task<ExpandoObject> GetCoachings(PaginationFilter filter, string Name, DateTime? startDate, DateTime? endDate);

        Task<ExpandoObject> UpdateStatus(UpdateStatus updateStatus);
        Task<ExpandoObject> GetCoaching(Guid id);
        Task<ExpandoObject> AddCoaching(CoachingDto CoachingDto);
        Task<ExpandoObject> UpdateCoaching(UpdateCoachingDto updateCoachingDto);
        Task<ExpandoObject> DeleteCoaching(Guid id);
    }
}

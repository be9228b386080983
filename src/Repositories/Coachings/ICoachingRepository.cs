/*
 * Coaching contract for listing, Guid lookup, add, update, status change and delete. The
 * SuperAdmin variant matches it except that its listing takes filters.
 */
using EzGoalTracker.Dtos.Coachingss;
using System.Dynamic;


namespace EzGoalTracker.Repositories.Coachings
{
    public interface ICoachingRepository
    {
        Task<ExpandoObject> GetCoachings();
        Task<ExpandoObject> UpdateStatus(UpdateStatus updateStatus);
        Task<ExpandoObject> GetCoaching(Guid id);
        Task<ExpandoObject> AddCoaching(CoachingDto CoachingDto);
        Task<ExpandoObject> UpdateCoaching(UpdateCoachingDto updateCoachingDto);
        Task<ExpandoObject> DeleteCoaching(Guid id);
    }
}

/*
 * Pairs a goal Id with a date; the date property is lowercase.
 */
namespace EzGoalTracker.Dtos.Goal
{
    public class GoalViewModel
    {
        public Guid Id { get; set; }
        public DateTime date { get; set; }
    }
}

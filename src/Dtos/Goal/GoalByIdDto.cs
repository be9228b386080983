/*
 * Pairs a goal identifier with a single date and time value.
 */
namespace EzGoalTracker.Dtos.Goal
{
   public class GoalByIdDto
    {
        public Guid Id { get; set; }

        public DateTime Date { get; set; }
        
    }
}

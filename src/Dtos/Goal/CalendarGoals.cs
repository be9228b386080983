/*
 * Pairs a goal's Guid identifier with its name, nothing more.
 */
namespace EzGoalTracker.Dtos.Goal
{
   public class CalendarGoals
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        
    }
}

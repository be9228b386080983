namespace EzGoalTracker.Dtos.GoalTypes
{
    /// <summary>A goal type with the number of the caller's goals in it.</summary>
    public class ViewGoalTypes
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Image { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime UpdatedAt { get; set; }
        public int GoalCounts { get; set; }
    }
}

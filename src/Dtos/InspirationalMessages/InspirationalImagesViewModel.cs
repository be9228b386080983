/*
 * Image record holding an Id and an optional Path that starts as null.
 */
namespace EzGoalTracker.Dtos.InspirationalMessages
{
    public class InspirationalImagesViewModel
    {
        public Guid Id { get; set; }

        public string? Path { get; set; } = null;
    }
}

/*
 * Entity for a goal type, with an image and an active flag, that groups categories;
 * CategoryRepository loads it with each category it returns.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class GoalType
{
    [Key]
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public string Image { get; set; }
    public bool IsActive { get; set; }
    public ICollection<Category> Categories { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}

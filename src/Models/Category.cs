/*
 * Entity for a category that may belong to a goal type and to a user, and that groups goals. Image
 * holds either a default image's path or an object-storage key, and IsDefaultImage tells which; a
 * null UserId marks a category every user sees.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class Category
{
    [Key]
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public string Image { get; set; }
    public bool IsDefaultImage { get; set; }
    public bool IsActive { get; set; }
    public Guid? GoalTypeId { get; set; }
    public GoalType GoalType { get; set; }
    public Guid? UserId { get; set; }
    public User User { get; set; }
    public ICollection<Goal> Goals { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}

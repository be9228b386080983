/*
 * Entity for a tip with an image, an active flag, and a publish date with a separate PublishTime,
 * optionally tied to a user. The timestamps start at the UTC time of construction.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class Tip
{
    [Key]
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public string Image { get; set; }
    public bool IsActive { get; set; }
    public DateTime PublishDate { get; set; }
    public TimeSpan PublishTime { get; set; }
    public Guid? UserId { get; set; }
    public User User { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}

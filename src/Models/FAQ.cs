/*
 * Entity for a question and answer pair with an active flag, optionally tied to a user, stamped in
 * UTC when the object is built.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class FAQ
{
    [Key]
    public Guid Id { get; set; }
    public string Question { get; set; }
    public string Answer { get; set; }
    public bool IsActive { get; set; }
    public Guid? UserId { get; set; }
    public User User { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}

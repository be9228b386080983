/*
 * Entity for a tutorial with a name, a description and a stored Path string, optionally tied to a
 * user; the create request carries the file as an IFormFile of the same name.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class Tutorial
{
    [Key]
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public string Path { get; set; }
    public Guid? UserId { get; set; }
    public User User { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}

/*
 * Entity for a stored image path that a category can take as its image instead of an upload.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class DefaultImages
{
    [Key]
    public Guid Id { get; set; }
    public string Path { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}

/*
 * Entity holding an attributed quote and its problem, agitate, solution and compelling texts, tied
 * to one user and one goal type.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class InspirationalMessage
{
    [Key]
    public Guid Id { get; set; } = Guid.Empty;
    public Guid UserId { get; set; }
    public User User { get; set; }

    public Guid GoalTypeId { get; set; }
    public GoalType GoalType { get; set; }

    [Required]
    public string QuoteBy { get; set; } = string.Empty;
    public string Quote { get; set; } = string.Empty;
    public string Solution { get; set; } = string.Empty;
    public string Agitate { get; set; } = string.Empty;
    public string Problem { get; set; } = string.Empty;
    public string Compelling { get; set; } = string.Empty;

    /// <summary>
    /// PublishDate, CreatedAt and UpdatedAt each default to the UTC time at which the object is
    /// constructed; nothing in this class changes UpdatedAt afterwards.
    /// </summary>
    public DateTime PublishDate { get; set; } = DateTime.UtcNow;
    public string Image { get; set; } = string.Empty;

    public bool IsActive { get; set; } = true;
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}

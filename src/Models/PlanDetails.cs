/*
 * Entity for one description line of a plan; PlanId may be null, so a line can exist without a
 * plan.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class PlanDetails
{
    [Key]
    public Guid Id { get; set; }
    public string Description { get; set; }
    public Guid? PlanId { get; set; }
    public Plan Plan { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}

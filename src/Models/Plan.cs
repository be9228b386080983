/*
 * Entity for a plan with a name, a price and an integer Duration, optionally linked to a user,
 * with its description lines in PlanDetails and the payments made for it.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class Plan
{
    [Key]
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public decimal Amount { get; set; }
    public int Duration { get; set; }
    public Guid? UserId { get; set; }
    public User User { get; set; }
    public ICollection<Payment> Payments { get; set; }
    public ICollection<PlanDetails> PlanDetails { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}

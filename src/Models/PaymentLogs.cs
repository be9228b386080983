/*
 * Entity recording a UserStatuses value and an optional day count, optionally tied to a payment
 * and to a user, stamped in UTC when built.
 */
using System.ComponentModel.DataAnnotations;
using EzGoalTracker.Utils.Enums.Users;

namespace EzGoalTracker.Models;

public class PaymentLogs
{
    [Key]
    public Guid Id { get; set; }
    public UserStatuses Status { get; set; }
    public int? Days { get; set; }
    public Guid? PaymentId { get; set; }
    public Payment Payment { get; set; }
    public Guid? UserId { get; set; }
    public User User { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}

/*
 * Entity for a user's card details, an amount and a paid flag. User's navigation to it is a single
 * reference, so this is a one-to-one link through UserId.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class PaymentMethod
{
    [Key]
    public Guid Id { get; set; }
    public string CardHolder { get; set; }
    public string CardNumber { get; set; }
    public string CardType { get; set; }
    public string CVV { get; set; }
    public DateTime ExpiryDate { get; set; }
    public decimal Amount { get; set; }
    public bool IsPaid { get; set; }
    public Guid? UserId { get; set; }
    public User User { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}

/*
 * Entity for a payment of an amount against an optional plan and user, with an invoice id, a paid
 * flag, a type and the purchase and expiry dates. Both dates are required values, while the links
 * to the plan and the user may be null.
 */
using System.ComponentModel.DataAnnotations;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Models;

public class Payment
{
    [Key]
    public Guid Id { get; set; }
    public decimal Amount { get; set; }
    public string InvoiceId { get; set; }
    public bool IsPaid { get; set; }
    public PayementType PayementType { get; set; }
    public DateTime PurchaseDate { get; set; }
    public DateTime ExpiryDate { get; set; }
    public Guid? PlanId { get; set; }
    public Plan Plan { get; set; }
    public Guid? UserId { get; set; }
    public User User { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}

/*
 * Row shapes for billing history and trial users. In the billing row, ExpiryDate and IsPaid are
 * typed as text while PurchaseDate is a nullable DateTime. The trial row keeps both of its dates
 * as non-nullable DateTime values.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.Paymentss
{
    public class BillingPaymentsViewModel
    {
        public Guid Id { get; set; }
        public string InvoiceId { get; set; }
        public string PlanDescription { get; set; }
        public int PlanTenure { get; set; }
        public DateTime? PurchaseDate { get; set; }
        public string ExpiryDate { get; set; }
        public decimal? Amount { get; set; }
        public string IsPaid { get; set; }
    }

    public class TrialUserDetailsViewModel
    {
        public Guid Id { get; set; }
        public DateTime ExtendDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public string Status { get; set; }
        public string IsPaid { get; set; }

    }
}

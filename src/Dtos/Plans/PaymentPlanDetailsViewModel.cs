/*
 * Two shapes for a payment plan's description: one keeps the plan Id so an entry can be
 * referenced, and the other carries the description alone.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.Plans
{
    public class PaymentPlanDetailsViewModel
    {
        public Guid Id { get; set; }
        public string Description { get; set; }
    }

    public class AppPaymentPlanDetailsViewModel
    {
        public string Description { get; set; }
    }
}

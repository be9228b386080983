/*
 * Defines request shapes for adding a card as a payment method tied to a plan identifier, for
 * updating stored card details, and for a purchase record with dates, amount and a paid flag.
 * Validation comes only from the DataAnnotations attributes, which check presence and not format.
 */
namespace EzGoalTracker.Dtos.Paymentss
{
   public class PaymentMethodsDto
    {
        /// <summary>
        /// Guid is non-nullable, so [Required] never fails here, and an omitted id stays
        /// Guid.Empty.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "PlanId")]
        public Guid PlanId { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "CardType")]
        public string CardType { get; set; }


        /// <summary>
        /// [Required] rejects null, empty or whitespace-only strings, but nothing here checks the
        /// digit count or a Luhn checksum.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "CardNumber")]
        public string CardNumber { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "CardHolder")]
        public string CardHolder { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "ExpiryDate")]
        public DateTime ExpiryDate { get; set; }

        /// <summary>
        /// Unlike the other card fields, CVV has no [Required], so null passes validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "CVV")]
        public string CVV { get; set; }

        /// <summary>
        /// Defaults to false when the caller omits it; because it is nullable, an explicit null is
        /// still possible.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Save Detail")]
        public bool? Save_Details { get; set; }=false;

    }


    /// <summary>
    /// The same card fields as PaymentMethodsDto minus PlanId and the save flag, and CardType is
    /// optional here.
    /// </summary>
    public class UpdatePaymentMethodsDto
    {


        [System.ComponentModel.DataAnnotations.Display(Name = "CardType")]
        public string CardType { get; set; }


        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "CardNumber")]
        public string CardNumber { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "CardHolder")]
        public string CardHolder { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "ExpiryDate")]
        public DateTime ExpiryDate { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "CVV")]
        public string CVV { get; set; }


    }


    public class PaymentsDto
    {
        /// <summary>
        /// Both dates are nullable and marked [Required], so validation fails if either is null,
        /// while Amount may be null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "PurchaseDate")]
        public DateTime? PurchaseDate { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "ExpiryDate")]
        public DateTime? ExpiryDate { get; set; }
        [System.ComponentModel.DataAnnotations.Display(Name = "Amount")]
        public decimal? Amount { get; set; }



        /// <summary>
        /// Starts as false unless the caller sets it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "IsPaid")]
        public bool? IsPaid { get; set; } = false;
    }

}

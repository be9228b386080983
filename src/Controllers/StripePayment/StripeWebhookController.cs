/*
 * Receives Stripe webhook calls, verifies each against the configured signing secret, and
 * dispatches the event by type to a private handler. On a completed checkout session the handler
 * fetches the session's payment intent and attaches its payment method to the customer. It then
 * reads planId and userId from the session metadata and saves a one-month Payment record for that
 * plan. The controller has no Authorize attribute, so requests are accepted on the strength of the
 * signature check rather than user authentication.
 */
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Serilog;
using Stripe;
using Stripe.Checkout;

namespace EzGoalTracker.Controllers.StripePayment
{
    [Route("api/[controller]")]
    [ApiController]
    public class StripeWebhookController : ControllerBase
    {
        private readonly DatabaseContext _dbContext;
        private readonly PaymentMethodService _paymentMethodService;
        /// <summary>
        /// Signing secret read from StripeSettings:WebhookSecret; EventUtility.ConstructEvent uses
        /// it to check the Stripe-Signature header.
        /// </summary>
        private readonly string _webhookSecret;
        private readonly ILogger<StripeWebhookController> _logger;

        public StripeWebhookController(DatabaseContext context, PaymentMethodService paymentMethodService,  ILogger<StripeWebhookController> logger, IConfiguration configuration)
        {
            _dbContext = context;
            _paymentMethodService = paymentMethodService;
            _logger = logger;
            _webhookSecret = configuration["StripeSettings:WebhookSecret"];
        }


        [HttpPost("stripe")]
        public async Task<IActionResult> Stripe()
        {
            // The body is read as the exact raw string before any parsing, because the signature
            // is computed over these bytes and re-serialized JSON would not verify.
            var json = await new StreamReader(HttpContext.Request.Body).ReadToEndAsync();

            try
            {
                var signatureHeader = Request.Headers["Stripe-Signature"].FirstOrDefault();
                if (string.IsNullOrEmpty(signatureHeader))
                {
                    return BadRequest("Missing Stripe-Signature header.");
                }

                // Throws StripeException when, for instance, the signature does not match, and the
                // catch below turns that into a 400.
                Event stripeEvent = EventUtility.ConstructEvent(json, signatureHeader, _webhookSecret);

                _logger.LogInformation("Stripe Event: " + stripeEvent.Type);

                switch (stripeEvent.Type)
                {
                    case EventTypes.CheckoutSessionCompleted:
                        var session = stripeEvent.Data.Object as Session;
                        await HandleCheckoutSessionCompleted(session);
                        break;

                    case EventTypes.PaymentIntentSucceeded:
                        var paymentIntent = stripeEvent.Data.Object as PaymentIntent;
                        await HandlePaymentIntentSucceeded(paymentIntent);
                        break;

                    // Any other event type is logged as a warning and answered with 400.
                    default:
                        _logger.LogWarning("Unhandled event type: " + stripeEvent.Type);
                        return BadRequest();
                }
                return Ok();
            }
            catch (StripeException e)
            {
                _logger.LogError(e, "Stripe webhook error");
                return BadRequest();
            }
        }

        /// <summary>
        /// Turns a completed checkout session into a stored Payment. Every exception is caught at
        /// the end, so failures inside never change the 200 the webhook returns.
        /// </summary>
        private async System.Threading.Tasks.Task HandleCheckoutSessionCompleted(Session session)
        {
            try
            {
                // Fetch payment method ID from the session
                var paymentIntentService = new PaymentIntentService();
                // The session carries only the PaymentIntent id, so the intent is fetched to learn
                // its payment method, customer, amount and status.
                var paymentIntent = await paymentIntentService.GetAsync(session.PaymentIntentId);
                var paymentMethodId = paymentIntent.PaymentMethodId;
                var customerId = paymentIntent.CustomerId;

                // Attach the PaymentMethod to the Customer
                
                
                    try
                    {
                        var attachOptions = new PaymentMethodAttachOptions
                        {
                            Customer = customerId
                        };
                        await _paymentMethodService.AttachAsync(paymentMethodId, attachOptions);
                                                var msg2 = $"Successfully attached PaymentMethod {paymentMethodId} to Customer {customerId}.";
                        _logger.LogInformation(msg2);
                        Log.Information(msg2);
                    }
                    catch (Exception)
                    {

                        // A failed attach is only logged, and processing continues so the Payment
                        // record is still created.
                        var msg2 = $"Failed to attach PaymentMethod {paymentMethodId} to UserId {customerId}.";
                        _logger.LogInformation(msg2);
                        Log.Error(msg2);
                    }
                

                var paymentMethodService = new PaymentMethodService();
                var paymentMethod = await paymentMethodService.GetAsync(paymentMethodId);

                

                
                // planId and userId stay Guid.Empty when the metadata lacks them. Guid.Parse
                // throws on a malformed value, which the outer catch absorbs, so nothing is saved.
                var planId = Guid.Empty;
                var userId = Guid.Empty;

                if (session.Metadata.TryGetValue("planId", out string planIdStr))
                {
                    planId = Guid.Parse(planIdStr);
                }

                if (session.Metadata.TryGetValue("userId", out string userIdStr))
                {
                    userId = Guid.Parse(userIdStr);
                }

                // A planId with no matching plan makes the handler log and return without saving
                // anything.
                var plan = await _dbContext.Plans.Where(a => a.Id == planId).FirstOrDefaultAsync();

                if (plan == null)
                {
                    var msg = $"Plan not found with planId {planId} ";
                    _logger.LogInformation(msg);
                    Log.Error(msg);
                    return;
                }


                // The next invoice number is the newest payment's InvoiceId parsed as an int plus
                // one. For example, 41 gives 42, and an empty Payments table starts at 1.
                var invoiceIdInt = _dbContext.Payments.Any() ? int.Parse(_dbContext.Payments.OrderByDescending(a=>a.CreatedAt).Select(inv=>inv.InvoiceId).FirstOrDefault()) + 1 : 1;

                if (plan != null)
                {

                    var cookieService = new CurrencyConverter();
                    // Stripe reports Amount in the smallest currency unit, so it goes through
                    // ConvertCentsToDollars; 1999 would be passed in for a 19.99 charge.
                    var amount = cookieService.ConvertCentsToDollars(int.Parse(paymentIntent.Amount.ToString()));
                    // Each purchase gets a one-month term starting now, in UTC.
                    var expiryDate = DateTime.UtcNow.AddMonths(1);
                    // Create a new Payment record
                    var payment = new Models.Payment
                    {
                        UserId = userId,
                        InvoiceId = InvoiceHelper.GenerateInvoiceNumber(invoiceIdInt),
                        PurchaseDate = DateTime.UtcNow,
                        ExpiryDate = expiryDate,
                        Amount = amount,
                        PlanId = planId,
                        PayementType = Utils.Enums.GlobalEnums.GlobalEnums.PayementType.Purchased,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow,
                        IsPaid = paymentIntent.Status == "succeeded"
                    };

                    // IsPaid is true only when the intent's status string is exactly succeeded at
                    // the time of this event.
                    _dbContext.Payments.Add(payment);
                    await _dbContext.SaveChangesAsync();
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// PaymentIntentSucceeded events reach here and are answered with 200, but nothing is
        /// recorded for them.
        /// </summary>
        private System.Threading.Tasks.Task HandlePaymentIntentSucceeded(PaymentIntent paymentIntent)
        {
            return System.Threading.Tasks.Task.CompletedTask;
        }


    }

}

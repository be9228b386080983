/*
 * Charges the signed-in user for the premium plan through Stripe and reports the outcome as a
 * dynamic object with status, message and data members. CreateCheckoutSession reads the user id
 * from the JWT and loads the user and the plan from the database. It then finds or creates a
 * Stripe customer by the user's email. If that customer has a saved card, it charges the card at
 * once and returns. Otherwise it creates a hosted Checkout session and returns that session's URL
 * in data.
 */
using Stripe.Checkout;
using Stripe;
using EzGoalTracker.ViewModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System.Dynamic;

namespace EzGoalTracker.Services.Stripe_Service
{
    public class StripeService : IStripeService
    {
        #region Private Variables

        private readonly EzGoalTracker.Utils.Config.DatabaseContext _dbContext;
        private readonly AutoMapper.IMapper _mapper;
        private readonly EzGoalTracker.Utils.TokenClaims.IJwtToken _jwtToken;
        private readonly ILogger<StripeService> _logger;
        private readonly StripeSettings _stripeSettings;

        #endregion Private Variables

        #region Constructor

        public StripeService(
            EzGoalTracker.Utils.Config.DatabaseContext databaseContext,
            AutoMapper.IMapper mapper,
            EzGoalTracker.Utils.TokenClaims.IJwtToken jwtToken,
            ILogger<StripeService> logger,
            IOptions<StripeSettings> stripeSettings
        )
        {
            _dbContext = databaseContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
            _logger = logger;
            // The options value is read once, so this service keeps the Stripe settings it had
            // when it was constructed.
            _stripeSettings = stripeSettings.Value;
        }

        #endregion Constructor

        /// <summary>
        /// Failures are reported rather than thrown: each path sets status, message and data, and
        /// the outer catch turns any other exception into a 500.
        /// </summary>
        public async  Task<ExpandoObject> CreateCheckoutSession()
        {
            dynamic response = new System.Dynamic.ExpandoObject();
            try
            {
                string PlanId = "804bbb84-76cd-419a-84ff-dd103a9d9281";

                #region Required Payment Data

                // The caller from the token; an id that is no user's gets the 404 below.
                Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId);
                // If the token id does not parse, TryParse leaves UserId as Guid.Empty, and
                // FindAsync then finds a user only if one has that id.
                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                string customeremail = user.Email;
                string customername = user.Name;

                #endregion

                #region Setup Stripe Payment
               
                // StripeConfiguration.ApiKey is static and process-wide, and it must be set before
                // the first Stripe call below.
                StripeConfiguration.ApiKey = _stripeSettings.SecretKey;

                // This query takes the plan whose id equals the premium key. The second condition
                // also excludes the free key, so a missing premium row gives the 404 below.
                var plan = await _dbContext.Plans.Where(a => a.Id == EzGoalTracker.Utils.Global.GlobalPlanData.PremiumPlan_Key
                                                                        && a.Id != EzGoalTracker.Utils.Global.GlobalPlanData.FreePlan_Key).FirstOrDefaultAsync();
                if (plan == null)
                {

                    response.status = 404;
                    response.message = "Plan not found!";
                    response.data = null;
                    return response;
                }

              #endregion

                var Currencyconverter = new EzGoalTracker.Utils.Helper.CurrencyConverter();
                // Stripe amounts are in the smallest currency unit, so the plan amount is
                // converted to cents before it is charged.
                int amountincents = Currencyconverter.ConvertDollarsToCents(plan.Amount);
            
                #region Payment

                var preCustomerService = new CustomerService();
                // The lookup asks Stripe for at most one customer with this email, so repeated
                // checkouts reuse one customer record. If several customers share the email, the
                // first one Stripe lists is used.
                var preExistingCustomer = preCustomerService.List(new CustomerListOptions { Email = customeremail,Limit = 1,}).Data.FirstOrDefault();
                Customer? customer = null;

                if (preExistingCustomer != null)
                {
                 
                  customer = preExistingCustomer;
                }
                else
                {
                    var customerOptions = new CustomerCreateOptions
                    {
                        Email = customeremail,
                        Name = customername
                    };
                    customer = await preCustomerService.CreateAsync(customerOptions);
                }
               
              
                var paymentMethodService = new PaymentMethodService();
                // This lists only card payment methods attached to the customer. A new customer
                // created above has none.
                var savedPaymentMethods = paymentMethodService.List(new PaymentMethodListOptions
                {
                    Customer = customer.Id,
                    Type = "card"
                });
              
            
                // When a card is saved, the code charges it directly and returns, so it never
                // reaches the Checkout session. With no saved card, control falls through to build
                // the session.
                if (savedPaymentMethods.Data.Count > 0)
                {
                    string paymentMethodId = savedPaymentMethods.Data[0].Id;

                    var paymentIntentService = new PaymentIntentService();
                    // With OffSession and Confirm, Stripe charges the card immediately without the
                    // customer present. A decline or a required authentication makes CreateAsync
                    // throw a StripeException, which is caught below.
                    var paymentIntentOptions = new PaymentIntentCreateOptions
                    {
                        Amount = long.Parse(amountincents.ToString()),
                        Currency = "usd",
                        Customer = customer.Id,
                        PaymentMethod = paymentMethodId,
                        OffSession = true,
                        Confirm = true
                    };

                    try
                    {
                        var paymentIntent = await paymentIntentService.CreateAsync(paymentIntentOptions);
                   

                 
                        response.status = 200;
                        response.message = "Payment successful! Account upgraded";
                        response.data = null;
                        return response;
                       
                    }
                    
                    catch (StripeException ex)
                    {
                        // Stripe's own error text is passed back to the caller under status 500.
                        response.status = 500;
                        response.message = ex.StripeError.Message; ;
                        response.data = null;
                        return response;
                    }

                    
                }

                #endregion Payment

           

            #region Stripe

            string clientURL = "https://localhost:7059";

            // Mode "payment" makes this a one-time charge. Stripe sends the customer to SuccessUrl
            // or CancelUrl, and the planId and userId metadata are stored on the session.
            var options = new SessionCreateOptions
            {
              
                Customer = customer.Id,
                LineItems = new List<SessionLineItemOptions>
                {
                    new SessionLineItemOptions
                    {
                        // PriceData defines the price inline instead of referring to a price
                        // stored in Stripe.
                        PriceData = new SessionLineItemPriceDataOptions
                        {
                            Currency = "usd",
                            UnitAmount = 10000, // $100 in cents
                            ProductData = new SessionLineItemPriceDataProductDataOptions
                            {
                                Name = "Upgrade Plan",
                                Description = "Upgrade to premium plan for 6 months"
                            }
                        },
                        Quantity = 1
                    }
                },
                Mode = "payment",
                SuccessUrl = clientURL + "/Home/success",
                CancelUrl = clientURL + "/Home/cancel",
                
                Metadata = new Dictionary<string, string>
                {
                    {"planId", plan.Id.ToString()},
                    {"userId",UserId.ToString()}
                }
            };

            var service = new SessionService();
            Session session = await service.CreateAsync(options);

            #endregion Stripe

                
                response.status = 200;
                response.message = "Checkout session created!";
                // The caller receives the URL of the hosted Stripe page the customer must open to
                // pay.
                response.data = new { checkoutUrl = session.Url };
             

                return response;
            }
            catch (Exception ex)
            {
                // This goes through the static Serilog logger, not the injected _logger.
                Serilog.Log.Warning("\n\n My stripe " + ex.Message);
                response.status = 500;
                response.message = ex.Message;
                response.data = null;
                return response;
            }
        }
    }
}

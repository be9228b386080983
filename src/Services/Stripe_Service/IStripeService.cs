/*
 * Contract for starting a Stripe checkout session, returned as an ExpandoObject.
 */
using System.Dynamic;
using System.Threading.Tasks;

namespace EzGoalTracker.Services.Stripe_Service
{
    public interface IStripeService
    {
    
        Task<ExpandoObject> CreateCheckoutSession();

        
    
    }
}

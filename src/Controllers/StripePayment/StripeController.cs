/*
 * Starts a Stripe checkout through the injected service; a 200 result carrying a checkout URL
 * redirects the caller there, anything else returns the service's status code with its whole
 * response as the body.
 */
using System.Dynamic;
using EzGoalTracker.Services.Stripe_Service;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.StripePayment;

[Route("api/stripepayment")]
[ApiController]
[Authorize]
[Authorize(Policy = "AppUser")]
public class StripeController : Controller
{
    public readonly IStripeService _stripeService;

    public StripeController(IStripeService stripeService)
    {
        _stripeService = stripeService;
    }

    [HttpPost("create-checkout-session")]
    public async Task<ActionResult> CreateCheckoutSession()
    {
        dynamic response = new ExpandoObject();
        response = await _stripeService.CreateCheckoutSession();
        if (response.status == 200 && response.data != null && response.data.checkoutUrl != null)
        {
            Response.Headers.Add("Location", response.data.checkoutUrl);
            // 303 See Other tells the client to follow the Location header with a GET.
            return new StatusCodeResult(303);
        }
        return StatusCode(response.status, response);
    }
}

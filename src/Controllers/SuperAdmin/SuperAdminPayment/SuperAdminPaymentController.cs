/*
 * Exposes super-admin endpoints for plans, payment methods and payments; each action passes its
 * input to the injected repository and sends back the object it returns as the body, using that
 * object's status member as the HTTP status code.
 */
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Paymentss;
using EzGoalTracker.Dtos.Plans;
using EzGoalTracker.Repositories.SuperAdmin.Payments;
using Google.Apis.Storage.v1.Data;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;


namespace EzGoalTracker.Controllers.SuperAdmin.SuperAdminPayment
{
    /// <summary>
    /// Both attributes apply, so every action needs an authenticated caller who also satisfies the
    /// Admin policy.
    /// </summary>
    [Authorize]
    [Authorize(Policy = "Admin")]
    [Route("api/superadmin/payment")]
    [ApiController]
    public class SuperAdminPaymentController : ControllerBase
    {

        private readonly ISuperAdminPaymentsRepository _paymentsRepository;
        public SuperAdminPaymentController(ISuperAdminPaymentsRepository paymentsRepository)
        {
            _paymentsRepository = paymentsRepository;
        }

        [HttpGet("GetPlan")]
        public async Task<IActionResult> Plan()
        {
            dynamic result = await _paymentsRepository.Plan();
            // With result dynamic, the status member and the StatusCode overload are resolved at
            // runtime, so a result without a usable status fails here.
            return StatusCode(result.status, result);
        }

        [HttpGet("GetPaymentmethod")]
        public async Task<IActionResult> GetPaymentmethod([FromQuery] PaginationFilter filter)
        {
            // The filter binds from the query string, while the ApiController attribute binds the
            // DTO parameters below from the body.
            dynamic result = await _paymentsRepository.GetPaymentmethod(filter);
            return StatusCode(result.status, result);
        }
        [HttpPut("EditPlan")]
        public async Task<IActionResult> EditPlan(UpdatePlanDto planDto)
        {
            dynamic result = await _paymentsRepository.EditPlan(planDto);
            return StatusCode(result.status, result);
        }

        [HttpPost("PaymentsMethod")]
        public async Task<IActionResult> PaymentMethods(PaymentMethodsDto paymentMethodsDto)
        {
            dynamic result = await _paymentsRepository.PaymentMethods(paymentMethodsDto);
            return StatusCode(result.status, result);
        }

        /// <summary>
        /// Having no template, this action answers POST on the base route itself.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> Payments(PaymentsDto paymentsDto)
        {
            dynamic result = await _paymentsRepository.Payments(paymentsDto);
            return StatusCode(result.status, result);
        }

    }
}

/*
 * Exposes payment endpoints to authenticated callers that also meet the "AppUser" policy. Each
 * action awaits one call on the injected payments repository, reads a status member from the
 * dynamic result, and returns the whole result as the body with that HTTP status code. The
 * repository is the only state the controller holds.
 */
using EzGoalTracker.Dtos.Paymentss;
using EzGoalTracker.Repositories.Payments;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.Dynamic;

namespace EzGoalTracker.Controllers
{
    [Route("api/payment")]
    [ApiController]
    [Authorize]
    [Authorize(Policy = "AppUser")]
    public class PaymentController : ControllerBase
    {
        private readonly IPaymentsRepository _paymentsRepository;
        public PaymentController(IPaymentsRepository paymentsRepository)
        {
            _paymentsRepository = paymentsRepository;
        }
        [HttpGet("GetPlan")]
        public async Task<IActionResult> Plan()
        {
            dynamic paymentMethod = await _paymentsRepository.Plan();
            // Status is bound at runtime; a result without an integer-compatible status member
            // throws instead of returning a response.
            return StatusCode(paymentMethod.status, paymentMethod);
        }
        [HttpGet("GetPaymentmethod")]
        public async Task<IActionResult> GetPaymentmethod()
        {
            dynamic model = await _paymentsRepository.GetPaymentmethod();
            return StatusCode(model.status, model);
        }
        [HttpGet("GetTransactions")]
        public async Task<IActionResult> GetTranscations()
        {
            dynamic transactions = await _paymentsRepository.GetTranscations();
            return StatusCode(transactions.status, transactions);
        }

        [HttpPost("AddPayments")]
        public async Task<IActionResult> Payment([FromBody] PaymentMethodsDto paymentMethodsDto)
        {
            dynamic payment = await _paymentsRepository.Payment(paymentMethodsDto);
            return StatusCode(payment.status, payment);
        }
        /// <summary>
        /// With no route template, this action answers PUT on api/payment itself.
        /// </summary>
        [HttpPut]
        public async Task<IActionResult> EditPaymentMethods([FromBody] UpdatePaymentMethodsDto updatePaymentMethodsDto)
        {
            dynamic editPayment=await _paymentsRepository.EditPaymentMethods(updatePaymentMethodsDto);
            return StatusCode(editPayment.status,editPayment);
        }
    }
}

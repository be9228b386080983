/*
 * Exposes FAQ listing, creation, update, status change and deletion over HTTP, with each action
 * forwarding its input to the FAQ repository and echoing the repository's result back. Every
 * action relies on that result having a status member, which becomes the HTTP status code.
 */
using EzGoalTracker.Dtos.Faqs;
using EzGoalTracker.Repositories.Faq;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.Faq
{
    [Authorize]
    [Route("api/faq")]
    [ApiController]
    [Authorize(Policy = "AppUser")]
    public class FaqController : ControllerBase
    {
        private readonly IFaqRepository _faqRepository;
        public FaqController(IFaqRepository faqRepository)
        {
            _faqRepository = faqRepository;
        }

        [HttpGet]
        public async Task<object> GetFAQs()
        {
            dynamic result = await _faqRepository.GetFAQs();
            return StatusCode(result.status, result);
        }

        [HttpPost]
        public async Task<IActionResult> AddFaqs(FaqsDto faqsDto)
        {
            dynamic result = await _faqRepository.Addfaqs(faqsDto);
            return StatusCode(result.status, result);
        }

        [HttpPut("faqupdate")]
        public async Task<IActionResult> UpdateFaq(UpdateFaqsDto updateFaqsDto)
        {
            dynamic result = await _faqRepository.UpdateFaq(updateFaqsDto);
            return StatusCode(result.status, result);
        }
        [HttpPut("faqstatusupdate")]
        public async Task<IActionResult> UpdateFaqStatus(UpdateFaqsstatuDto updateFaqsstatusDto)
        {
            dynamic result = await _faqRepository.UpdateFaqStatus(updateFaqsstatusDto);
            return StatusCode(result.status, result);
        }


        /// <summary>
        /// Id comes from the route. A value that isn't a GUID fails model binding, and
        /// ApiController returns 400 before the repository is called.
        /// </summary>
        [HttpDelete("{Id}")]
        public async Task<IActionResult> Deletefaq(Guid Id)
        {
            dynamic result = await _faqRepository.Deletefaq(Id);
            return StatusCode(result.status, result);
        }
    }
}

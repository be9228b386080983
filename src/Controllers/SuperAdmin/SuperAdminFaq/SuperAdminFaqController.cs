/*
 * Routes admin FAQ requests to the FAQ repository: a paged listing filtered by question-and-answer
 * text, adding, editing, changing status, and deleting by id. Each action awaits a single
 * repository call and returns that object as the body, with the object's status member as the HTTP
 * code. Callers must be authenticated and also satisfy the Admin policy, because both Authorize
 * attributes apply.
 */
using System.Text.Json;
using EzGoalTracker.Dtos.Faqs;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Migrations;
using EzGoalTracker.Repositories.SuperAdmin.Faq;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Controllers.SuperAdmin.SuperAdminFaq
{



    [Authorize]
        [Route("api/superadmin/faq")]
        [ApiController]
        [Authorize(Policy = "Admin")]
        public class SuperAdminFaqController : ControllerBase
        {
            private readonly ISuperAdminFaqRepository _faqRepository;
            public SuperAdminFaqController(ISuperAdminFaqRepository faqRepository)
            {
                _faqRepository = faqRepository;
            }


        [HttpGet]
        public async Task<dynamic> GetFAQs([FromQuery]PaginationFilter filter, string QuestionAndAnswer)
        {
            dynamic res = await _faqRepository.GetFAQs(filter, QuestionAndAnswer);
            return StatusCode(res.status, res);
        }


        [HttpPost]

        public async Task<IActionResult> AddFaqs(FaqsDto faqsDto)
        {
            dynamic res = await _faqRepository.Addfaqs(faqsDto);
            return StatusCode(res.status, res);
        }


        [HttpPut("faqupdate")]

        public async Task<IActionResult> UpdateFaq(UpdateFaqsDto updateFaqsDto)
        {
            dynamic res = await _faqRepository.UpdateFaq(updateFaqsDto);
            return StatusCode(res.status, res);
        }


        [HttpPut("faqstatusupdate")]

        public async Task<IActionResult> UpdateFaqStatus(UpdateFaqsstatuDto updateFaqsstatusDto)
        {
            dynamic res = await _faqRepository.UpdateFaqStatus(updateFaqsstatusDto);
            return StatusCode(res.status, res);
        }

        [HttpDelete("{Id}")]

        public async Task<IActionResult> Deletefaq(Guid Id)
        {
            dynamic res = await _faqRepository.Deletefaq(Id);
            return StatusCode(res.status, res);
        }
    }


}

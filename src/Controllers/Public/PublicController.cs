/*
 * Serves three GET endpoints that each forward to the public repository and return its result as
 * the response. The result's status member is used as the HTTP status code.
 */
using EzGoalTracker.Repositories.Public;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Dynamic;
using System.Threading.Tasks;

namespace EzGoalTracker.Controllers.Public
{
    [Route("api/[controller]")]
    [ApiController]
    public class PublicController : ControllerBase
    {
        private readonly IPublicRepository _publicRepository;
        public PublicController(IPublicRepository publicRepository)
        {
            _publicRepository = publicRepository;
        }

        [HttpGet("TaskReview/{TaskId}")]
        public async Task<IActionResult> GetTask(Guid TaskId)
        {
            // The empty ExpandoObject is replaced by the repository result. Because response is
            // dynamic, response.status is resolved at runtime, so a result without a usable
            // integer status member makes the StatusCode call throw a binder exception.
            dynamic response = new ExpandoObject();
            response = await _publicRepository.GetTask(TaskId);
            return StatusCode(response.status, response);
        }


        [HttpGet("AppURls")]
        public async Task<IActionResult> AppURls()
        {
            dynamic response = new ExpandoObject();
            response = await _publicRepository.AppURls();
            return StatusCode(response.status, response);
        }

        [HttpGet("AppImages")]
        public async Task<IActionResult> AppImages()
        {
            dynamic response = new ExpandoObject();
            response = await _publicRepository.AppImages();
            return StatusCode(response.status, response);
        }

    }
}

/*
 * Exposes tutorial create, read, update and delete over HTTP, with each action handing its input
 * to the injected repository and returning that result unchanged. The repository result is read
 * dynamically: its status member becomes the HTTP status code, and the whole object becomes the
 * response body.
 */
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Tutorial;
using EzGoalTracker.Repositories.SuperAdmin.Tutorials;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.SuperAdmin.SuperAdminTutorial
{
    /// <summary>
    /// Both Authorize attributes apply, so a caller must be authenticated and also satisfy the
    /// "Admin" policy.
    /// </summary>
    [Authorize]
    [ApiController]
    [Route("api/superadmin/Tutorial")]
    [Authorize(Policy = "Admin")]
    public class SuperAdminTutorialController : ControllerBase
    {
        private readonly ISuperAdminTutorialRepository _tourRepository;

        public SuperAdminTutorialController(ISuperAdminTutorialRepository tourRepository)
        {
            _tourRepository = tourRepository;
        }

        [HttpGet]
        public async Task<IActionResult> GetTutorials([FromQuery] PaginationFilter filter)
        {
            dynamic response = await _tourRepository.GetTutorials(filter);
            // Because status is bound at runtime, a result with no status member throws a binder
            // exception here rather than failing at compile time.
            return StatusCode(response.status, response);
        }

        /// <summary>
        /// Shares the GetTutorials name with the paged list; the route segment selects this
        /// single-item overload.
        /// </summary>
        [HttpGet("{Id}")]
        public async Task<IActionResult> GetTutorials(Guid Id)
        {
            dynamic response = await _tourRepository.GetTutorials(Id);
            return StatusCode(response.status, response);
        }

        /// <summary>
        /// FromForm binds form fields rather than a JSON body.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> AddTutorial([FromForm] TutorialDto tutorialDto)
        {

            dynamic response = await _tourRepository.AddTutorial(tutorialDto);
            return StatusCode(response.status, response);
        }

        /// <summary>
        /// The route carries no id, so the repository receives only the form-bound DTO.
        /// </summary>
        [HttpPut]
        public async Task<IActionResult> UpdateTutorial([FromForm] UpdateTutorialDto updateTutorialDto)
        {
            dynamic response = await _tourRepository.UpdateTutorial(updateTutorialDto);
            return StatusCode(response.status, response);
        }

        [HttpDelete("{Id}")]
        public async Task<IActionResult> DeleteTutorial(Guid Id)
        {
            dynamic response = await _tourRepository.DeleteTutorial(Id);
            return StatusCode(response.status, response);
        }
    }
}

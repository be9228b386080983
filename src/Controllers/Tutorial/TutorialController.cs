/*
 * Exposes tutorial create, read, update and delete over HTTP for callers who meet the "AppUser"
 * policy, passing each request to the injected tutorial repository. Every action awaits the
 * repository result as dynamic, uses its status member as the HTTP status code, and returns the
 * whole result as the body.
 */
using EzGoalTracker.Dtos.Tutorial;
using EzGoalTracker.Repositories.Tutorials;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.Tutorial
{
    /// <summary>
    /// Both authorization attributes apply, so a caller must be authenticated and must also satisfy
    /// the "AppUser" policy.
    /// </summary>
    [Authorize]
    [Route("api/Tutorial")]
    [ApiController]
    [Authorize(Policy = "AppUser")]
    public class TutorialController : ControllerBase
    {
        private readonly ITutorialRepository _tourRepository;
        public TutorialController(ITutorialRepository tourRepository)
        {
            this._tourRepository = tourRepository;
        }

        //Below Is HttpGet All
        [HttpGet]
        public async Task<IActionResult> GetTutorials()
        {
            dynamic tourList = await _tourRepository.GetTutorials();
            // The status member is resolved at runtime through dynamic binding, so a result
            // without it fails only when this line runs.
            return StatusCode(tourList.status, tourList);
        }

        [HttpGet("{Id}")]
        public async Task<IActionResult> GetTutorials(Guid Id)
        {
            dynamic tourList = await _tourRepository.GetTutorials(Id);
            return StatusCode(tourList.status, tourList);
        }

        /// <summary>
        /// The DTO is bound from form fields, so clients must send form-encoded or multipart data
        /// rather than JSON.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> AddTutorial([FromForm] TutorialDto tutorialDto)
        {
            dynamic tourList = await _tourRepository.AddTutorial(tutorialDto);
            return StatusCode(tourList.status, tourList);
        }

        /// <summary>
        /// The route takes no id, so the repository receives only the form-bound DTO.
        /// </summary>
        [HttpPut]
        public async Task<IActionResult> UpdateTutorial([FromForm] UpdateTutorialDto updateTutorialDto)
        {
            dynamic tourList = await _tourRepository.UpdateTutorial(updateTutorialDto);
            return StatusCode(tourList.status, tourList);
        }

        [HttpDelete("{Id}")]
        public async Task<IActionResult> DeleteTutorial(Guid Id)
        {
            dynamic tourList = await _tourRepository.DeleteTutorial(Id);
            return StatusCode(tourList.status, tourList);
        }
    }
}

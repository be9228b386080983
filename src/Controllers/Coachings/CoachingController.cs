/*
 * Serves coaching records over HTTP by passing each request to the injected coaching repository
 * and returning its result. Every action uses the result's status member as the HTTP status code
 * and sends the whole result as the body.
 */
using EzGoalTracker.Dtos.Coachingss;
using EzGoalTracker.Repositories.Coachings;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.Coachings
{
    [ApiController]
    [Authorize(Policy = "AppUser")]
    [Route("api/coaching")]
    [Authorize]
    public class CoachingController : ControllerBase
    {
        private readonly ICoachingRepository _CoachingRepository;

        public CoachingController(ICoachingRepository CoachingRepository)
        {
            _CoachingRepository = CoachingRepository;
        }

        [HttpGet]
        public async Task<IActionResult> GetCoachings()
        {
            dynamic result = await _CoachingRepository.GetCoachings();
            // Because the result is dynamic, a missing or non-integer status member fails only at
            // run time.
            return StatusCode(result.status, result);
        }

        /// <summary>
        /// The full route is api/coaching/Coaching/{Id}.
        /// </summary>
        [HttpGet("Coaching/{Id}")]
        public async Task<IActionResult> GetCoaching(Guid Id)
        {
            dynamic result = await _CoachingRepository.GetCoaching(Id);
            return StatusCode(result.status, result);
        }

        [HttpPost]
        public async Task<IActionResult> AddCoaching([FromForm] CoachingDto CoachingDto)
        {
            dynamic result = await _CoachingRepository.AddCoaching(CoachingDto);
            return StatusCode(result.status, result);
        }

        [HttpPut]
        public async Task<IActionResult> UpdateCoaching([FromForm] UpdateCoachingDto updateCoachingDto)
        {
            dynamic result = await _CoachingRepository.UpdateCoaching(updateCoachingDto);
            return StatusCode(result.status, result);
        }

        /// <summary>
        /// With ApiController and no binding attribute, this complex parameter binds from the
        /// request body.
        /// </summary>
        [HttpPut("UpdateStatus")]
        public async Task<IActionResult> UpdateStatus(UpdateStatus updateStatus)
        {
            dynamic result = await _CoachingRepository.UpdateStatus(updateStatus);
            return StatusCode(result.status, result);
        }

        [HttpDelete("{Id}")]
        public async Task<IActionResult> DeleteCoaching(Guid Id)
        {
            dynamic result = await _CoachingRepository.DeleteCoaching(Id);
            return StatusCode(result.status, result);
        }
    }
}

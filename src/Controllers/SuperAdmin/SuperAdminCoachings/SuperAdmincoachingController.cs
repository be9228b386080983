/*
 * Exposes create, read, update and delete endpoints for coaching records under
 * api/superadmin/coaching, open only to authenticated callers who pass the "Admin" policy. Each
 * action hands its bound input to the injected repository and shapes no data itself: the
 * repository's result carries a status property, which becomes the HTTP status code, and the whole
 * result object is sent as the response body.
 */
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Repositories.SuperAdmin.Coachings;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;


namespace EzGoalTracker.Controllers.SuperAdmin.SuperAdminCoachings
{
    /// <summary>
    /// Both authorization attributes apply, so a request must be authenticated and also satisfy the
    /// "Admin" policy.
    /// </summary>
    [Authorize]
    [Route("api/superadmin/coaching")]
    [ApiController]
    [Authorize(Policy = "Admin")]

    public class SuperAdminCoachingController : ControllerBase
    {
        private readonly ISuperAdminCoachingRepository _CoachingRepository;

        #region constructor
        public SuperAdminCoachingController(ISuperAdminCoachingRepository CoachingRepository)
        {
            _CoachingRepository = CoachingRepository;

        }
        #endregion


        #region Get API

        [HttpGet]
        public async Task<IActionResult> GetCoachings([FromQuery] PaginationFilter filter, string? Name, DateTime? startDate, DateTime? endDate)
        {

            // The result is dynamic, so its status member is resolved at runtime; a result without
            // a status member throws a runtime binder exception instead of failing to compile.
            dynamic result = await _CoachingRepository.GetCoachings(filter, Name, startDate, endDate);

            // The repository picks the status code, for example 404 for a missing coaching, and
            // the same object is returned as the body.
            return StatusCode(result.status, result);
        }







        /// <summary>
        /// Coaching will be getting according to we pass Id 
        /// </summary>
        /// <param name="Id"></param>


        [HttpGet("Coaching/{Id}")]
        public async Task<IActionResult> GetCoaching(Guid Id)
        {

            dynamic result = await _CoachingRepository.GetCoaching(Id);

            return StatusCode(result.status, result);
        }
        #endregion


        #region Post API



        /// <summary>
        /// New Coaching will be added on databases
        /// </summary>
        /// <param name="CoachingDto"></param>

        [HttpPost]
        public async Task<IActionResult> AddCoaching([FromForm] Dtos.Coachingss.CoachingDto CoachingDto)
        {

            dynamic result = await _CoachingRepository.AddCoaching(CoachingDto);
            return StatusCode(result.status, result);

        }
        #endregion


        #region Put API

        /// <summary>
        /// existing will be updated
        /// </summary>
        /// <param name="updateCoachingDto"></param>


        [HttpPut]
        public async Task<IActionResult> UpdateCoaching([FromForm] Dtos.Coachingss.UpdateCoachingDto updateCoachingDto)
        {


            dynamic result = await _CoachingRepository.UpdateCoaching(updateCoachingDto);

            return StatusCode(result.status, result);

        }

        /// <summary>
        /// No binding source is given, so the ApiController attribute makes this complex parameter
        /// bind from the JSON body.
        /// </summary>
        [HttpPut("UpdateStatus")]
        public async Task<IActionResult> UpdateStatus(Dtos.Coachingss.UpdateStatus updateStatus)
        {


            dynamic result = await _CoachingRepository.UpdateStatus(updateStatus);

            return StatusCode(result.status, result);

        }





        #endregion

        #region delete API


        /// <summary>
        /// Id must parse as a Guid; otherwise routing fails to match and the repository is never
        /// called.
        /// </summary>
        [HttpDelete("{Id}")]
        public async Task<IActionResult> DeleteCoaching(Guid Id)
        {
            dynamic result = await _CoachingRepository.DeleteCoaching(Id);
            return StatusCode(result.status, result);
        }



        #endregion

    }
}

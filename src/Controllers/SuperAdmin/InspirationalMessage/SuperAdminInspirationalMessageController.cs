/*
 * Exposes administrator HTTP endpoints for inspirational messages: listing with filters, reading
 * one by id, looking up quotee names and images by goal type, adding, updating, changing status
 * and deleting. Each action hands its bound input and the request's cancellation token to the
 * injected repository and awaits the result. That result is typed dynamic, and its status member
 * becomes the HTTP status code while the whole object is sent as the response body. The controller
 * keeps no state of its own besides the repository.
 */
using EzGoalTracker.Dtos.InspirationalMessages;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Repositories.SuperAdmin.InspirationalMessagesRepo;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.SuperAdmin.InspirationalMessage
{
    /// <summary>
    /// Together with the policy attribute below, a caller must be authenticated and also satisfy
    /// the "Admin" policy, and every action inherits both checks.
    /// </summary>
    [Authorize]
    [Route("api/superadmin/inspirations")]
    [ApiController]
    [Authorize(Policy = "Admin")]
    public class SuperAdminInspirationalMessageController : ControllerBase
    {
        /// <summary>
        /// All data access, validation and choice of status code happen in this repository; the
        /// controller only relays its answers.
        /// </summary>
        private readonly ISuperAdminInspirationalMessageRepository _superAdminInspirationalMessageRepository;

        public SuperAdminInspirationalMessageController(ISuperAdminInspirationalMessageRepository superAdminInspirationalMessageRepository)
        {
            _superAdminInspirationalMessageRepository = superAdminInspirationalMessageRepository;
        }


        /// <summary>
        /// Gets the names of all quotee whose quotes are available
        /// </summary>

        [HttpGet("GetQuotedByNames")]
        public async Task<IActionResult> GetQuotedByNames(CancellationToken cancellationToken)
        {
            // Because the result is dynamic, status is looked up at run time, so every repository
            // result must carry a status member that converts to an int.
            dynamic response = await _superAdminInspirationalMessageRepository.GetQuotedByNames(cancellationToken);
            return StatusCode(response.status, response);
        }


        /// <summary>
        /// Pagination and filters are Applicable
        /// </summary>

        [HttpGet]
        public async Task<IActionResult> GetInspirationalMessages([FromQuery] PaginationFilter filter, string GoalTypeId,
                    string Quote, string QuoteBy, Boolean? Status, DateTime? PublishDateStart, DateTime? PublishDateEnd,
                    CancellationToken cancellationToken)
        {
            // The remaining simple parameters also bind from the query string; absent ones arrive
            // as null and are passed through unchanged for the repository to filter on.
            dynamic response = await _superAdminInspirationalMessageRepository.GetInspirationalMessages(filter, GoalTypeId, Quote,
                QuoteBy, Status, PublishDateStart, PublishDateEnd, cancellationToken);

            return StatusCode(response.status, response);
        }


        /// <summary>
        /// Gets the Inspirational Images Based on goalTypeId
        /// </summary>

        [HttpGet("Images/{GoalTypeId}")]
        public async Task<IActionResult> GetGoalTypeInspirationalImages(Guid GoalTypeId, CancellationToken cancellationToken)
        {
            dynamic response = await _superAdminInspirationalMessageRepository.GetGoalTypeInspirationalImages(GoalTypeId, cancellationToken);
            return StatusCode(response.status, response);
        }

        /// <summary>
        /// A request to GetQuotedByNames matches that literal route rather than this one, because a
        /// literal segment takes precedence over a parameter segment.
        /// </summary>
        [HttpGet("{Id}")]
        public async Task<IActionResult> GetInspirationalMessage(Guid Id, CancellationToken cancellationToken)
        {
            dynamic response = await _superAdminInspirationalMessageRepository.GetTInspirationalMessage(Id, cancellationToken);
            return StatusCode(response.status, response);
        }

        /// <summary>
        /// The DTO binds from form fields, so clients must send a form-encoded or multipart body
        /// rather than JSON.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> AddInspirationalMessages([FromForm] InspirationalMessagesDto inspirationalMessagesDto, CancellationToken cancellationToken)
        {
            dynamic response = await _superAdminInspirationalMessageRepository.AddInspirationalMessages(inspirationalMessagesDto, cancellationToken);
            return StatusCode(response.status, response);
        }

        [HttpPut]
        public async Task<IActionResult> UpdateInspirationalMessage([FromForm] UpdateInspirationalMessagesDto updateInspirationalMessagesDto, CancellationToken cancellationToken)
        {
            dynamic response = await _superAdminInspirationalMessageRepository.UpdateInspirationalMessage(updateInspirationalMessagesDto, cancellationToken);
            return StatusCode(response.status, response);
        }

        /// <summary>
        /// Unlike the add and update actions, this DTO has no FromForm, so ApiController inference
        /// binds it from a JSON request body.
        /// </summary>
        [HttpPut("updateinspirationalmessagestatus")]
        public async Task<IActionResult> UpdateInspirationalMessageStatus(UpdatestatusInspirationalMessagesDto updatestatusInspirationalMessagesDto, CancellationToken cancellationToken)
        {
            dynamic response = await _superAdminInspirationalMessageRepository.UpdateInspirationalMessageStatus(updatestatusInspirationalMessagesDto, cancellationToken);
            return StatusCode(response.status, response);
        }


        /// <summary>
        /// Deletes an InspirationalMessage
        /// </summary>

        [HttpDelete("{Id}")]
        public async Task<IActionResult> DeleteInspirationalMessage(Guid Id, CancellationToken cancellationToken)
        {
            // As with the other actions, the repository's status is returned as is, so the
            // response for an unknown Id depends on what the repository reports.
            dynamic response = await _superAdminInspirationalMessageRepository.DeleteInspirationalMessage(Id, cancellationToken);
            return StatusCode(response.status, response);
        }
    }
}

/*
 * Serves inspirational messages by delegating each lookup to IInspirationalMessageRepository. Each
 * action awaits the repository and treats the result as dynamic. It uses the result's status
 * property as the HTTP status code and returns the whole object as the body.
 */
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Repositories.InspirationalMessageRepo;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.InspirationalMessage
{

    /// <summary>
    /// Both Authorize attributes apply, so a caller must be authenticated and also satisfy the
    /// AppUser policy.
    /// </summary>
    [Authorize]
    [Route("api/inspirations")]
    [ApiController]
    [Authorize(Policy = "AppUser")]
    public class InspirationalMessageController : ControllerBase
    {
        private readonly IInspirationalMessageRepository _inspirationalMessageRepository;

        public InspirationalMessageController(IInspirationalMessageRepository inspirationalMessageRepository)
        {
            _inspirationalMessageRepository = inspirationalMessageRepository;
        }

        /// <summary>
        /// The literal messages segment outranks the {Id} template in routing, so GET
        /// api/inspirations/messages reaches this action rather than GetInspirationalMessage.
        /// </summary>
        [HttpGet("messages")]
        public async Task<IActionResult> GetMessages(CancellationToken cancellationToken)
        {
            dynamic data = await _inspirationalMessageRepository.GetMessages(cancellationToken);
            return StatusCode(data.status, data);

        }


        /// <summary>
        /// Paging values bind from the query string into PaginationFilter, and GoalTypeId is passed
        /// through unchanged to narrow the list.
        /// </summary>
        [HttpGet]
        public async Task<IActionResult> GetTInspirationalMessages([FromQuery] PaginationFilter filter,string GoalTypeId, CancellationToken cancellationToken)
        {
            dynamic data = await _inspirationalMessageRepository.GetTInspirationalMessages(filter, GoalTypeId, cancellationToken);
            return StatusCode(data.status, data);
        }

        /// <summary>
        /// {Id} binds as a Guid, so under ApiController a non-Guid segment yields 400 before the
        /// repository is called.
        /// </summary>
        [HttpGet("{Id}")]
        public async Task<IActionResult> GetInspirationalMessage(Guid Id, CancellationToken cancellationToken)
        {
            dynamic data=await _inspirationalMessageRepository.GetTInspirationalMessage(Id,cancellationToken);
            return StatusCode(data.status, data);

        }
    }
}

/*
 * Exposes administration of goals and goal types over HTTP under api/superadmin/goal. Each action
 * passes its route, query or body input to the injected repository and returns the object it gets
 * back. The HTTP status is read from that result's status member at run time through dynamic, so
 * the repository decides both status and body. A result without a usable status member throws at
 * run time.
 */
using EzGoalTracker.Dtos.Goal;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Repositories.SuperAdmin.Goalsetting;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;


namespace EzGoalTracker.Controllers.SuperAdmin.SuperAdminGoal
{
    /// <summary>
    /// Both Authorize attributes apply, so a caller must be authenticated and also satisfy the
    /// Admin policy.
    /// </summary>
    [Authorize]
    [Route("api/superadmin/goal")]
    [ApiController]
    [Authorize(Policy = "Admin")]
    public class SuperAdminGoalController : ControllerBase
    {
        private readonly ISuperAdminGoalRepository _goalRepository;

        public SuperAdminGoalController(ISuperAdminGoalRepository goalRepository)
        {
            _goalRepository = goalRepository;
        }

        [HttpGet("GoalTypes")]
        public async Task<IActionResult> GetGoalTypes()
        {
            dynamic res = await _goalRepository.GetGoalTypes();
            // The same object is both the status source and the serialized body, so a result whose
            // status is 404 is sent as a 404 that carries the whole result.
            return StatusCode(res.status, res);
        }

        [HttpGet("GoalType/{Id}")]
        public async Task<IActionResult> GetGoalType(Guid Id)
        {
            dynamic res = await _goalRepository.GetGoalType(Id);
            return StatusCode(res.status, res);
        }

        [HttpGet("GoalTypeId")]
        public async Task<IActionResult> GoalsofGoalType([FromQuery] PaginationFilter filter, Guid GoalTypeId, string Name, DateTime? startDate, DateTime? endDate)
        {
            dynamic res = await _goalRepository.GoalsofGoalType(filter, GoalTypeId, Name, startDate, endDate);
            return StatusCode(res.status, res);
        }

        [HttpGet]
        public async Task<IActionResult> GetGoals([FromQuery] PaginationFilter filter)
        {
            dynamic res = await _goalRepository.GetGoals(filter);
            return StatusCode(res.status, res);
        }

        /// <summary>
        /// The literal routes GoalTypes and GoalTypeId win over this parameter route, and an Id
        /// that is not a Guid fails binding with 400.
        /// </summary>
        [HttpGet("{Id}")]
        public async Task<IActionResult> GetGoal(Guid Id)
        {
            dynamic res = await _goalRepository.GetGoal(Id);
            return StatusCode(res.status, res);
        }

        [HttpPost]
        public async Task<IActionResult> CreateGoal(GoaldtoAdmin goaldto)
        {
            dynamic res = await _goalRepository.CreateGoal(goaldto);
            return StatusCode(res.status, res);
        }

        [HttpPut]
        public async Task<IActionResult> UpdateGoal(UpdateGoaldtoAd updategoaldto)
        {
            dynamic res = await _goalRepository.UpdateGoal(updategoaldto);
            return StatusCode(res.status, res);
        }

        [HttpPost("ActivateDeactivate/{Id}")]
        public async Task<IActionResult> GoalActivateDeactivate(Guid Id)
        {
            dynamic res = await _goalRepository.GoalActivateDeactivate(Id);
            return StatusCode(res.status, res);
        }

        [HttpDelete("{Id}")]
        public async Task<IActionResult> DeleteGoal(Guid Id)
        {
            dynamic res = await _goalRepository.DeleteGoal(Id);
            return StatusCode(res.status, res);
        }

        [HttpPut("goalstatusupdate")]
        public async Task<IActionResult> UpdategoalStatus(UpdategoalstatuDto updategoalstatuDto)
        {
            dynamic res = await _goalRepository.UpdategoalStatus(updategoalstatuDto);
            return StatusCode(res.status, res);
        }
    }
}

/*
 * Exposes the goal API under api/goal by forwarding each request to the injected goal repository.
 * Every action awaits one repository call and returns the whole result as the response body. All
 * actions but the calendar one read a status member off the dynamically typed result and use it as
 * the HTTP status code. The controller keeps no state beyond the repository reference.
 */
using System;
using System.Threading.Tasks;
using EzGoalTracker.Repositories.Goalsetting;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using EzGoalTracker.Dtos.Goal;


namespace EzGoalTracker.Controllers.Goal
{
    /// <summary>
    /// Both Authorize attributes apply together, so a caller must be authenticated and must also
    /// satisfy the "AppUser" policy.
    /// </summary>
    [Authorize]
    [Route("api/goal")]
    [ApiController]
    [Authorize(Policy = "AppUser")]
    public class GoalController : ControllerBase
    {
        /// <summary>
        /// Supplied through the constructor; every action depends on it for both the body and the
        /// status code.
        /// </summary>
        private readonly IGoalRepositry _goalRepository;

        public GoalController(IGoalRepositry goalRepository)
        {
           _goalRepository = goalRepository;
        }
        [HttpGet("DefaultGoals/{GoalTypeId}")]
        public async Task<IActionResult> DefaultGoals(Guid GoalTypeId)
        {
            // The result is dynamic, so the status member is looked up at runtime; if the returned
            // object has no readable status, the call fails with a binder exception instead of a
            // compile error.
            dynamic result = await _goalRepository.GetDefaultGoals(GoalTypeId);
            return StatusCode(result.status, result);
        }

        [HttpGet("GoalTypes")]
        public async Task<IActionResult> GetGoalTypes()
        {
            dynamic result = await _goalRepository.GetGoalTypes();
            return StatusCode(result.status, result);
        }

        [HttpGet("GoalType/{Id}")]
        public async Task<IActionResult> GetGoalType(Guid Id)
        {
            dynamic result = await _goalRepository.GetGoalType(Id);
            return StatusCode(result.status, result);
        }

        [HttpGet("Goals/{GoalTypeId}")]
        public async Task<IActionResult> GoalsofGoalType(Guid GoalTypeId)
        {
            dynamic result = await _goalRepository.GoalsofGoalType(GoalTypeId);
            return StatusCode(result.status, result);
        }

        [HttpGet]
        public async Task<IActionResult> GetGoals([FromQuery] DateTime date)
        {
            // The date comes from the query string, and the repository receives it unchanged.
            dynamic result = await _goalRepository.GetGoals(date);
            return StatusCode(result.status, result);
        }

        /// <summary>
        /// The route template is literally "{Id}, {date}", so the path holds Id, a comma and a
        /// space, then a date segment, from which the date argument is bound.
        /// </summary>
        [HttpGet("{Id}, {date}")]
        public async Task<IActionResult> GetGoal(Guid Id, [FromRoute] DateTime date)
        {
            dynamic result = await _goalRepository.GetGoal(Id, date);
            return StatusCode(result.status, result);
        }

        [HttpGet("GetAllUserGoals")]
        public async Task<IActionResult> GetAllUserGoals([FromQuery] Guid? GoalTypeId)
        {
            // GoalTypeId is nullable, so leaving it out of the query passes null through to the
            // repository.
            dynamic result = await _goalRepository.GetAllUserGoals(GoalTypeId);
            return StatusCode(result.status, result);
        }

        [HttpPost]
        public async Task<IActionResult> CreateGoal([FromBody] Goaldto goaldto)
        {
            // Because of ApiController, a body that fails model binding or validation gets an
            // automatic 400 before this line runs.
            dynamic result = await _goalRepository.CreateGoal(goaldto);
            return StatusCode(result.status, result);
        }

        [HttpPut]
        public async Task<IActionResult> UpdateGoal([FromBody] UpdateGoaldto updategoaldto)
        {
            dynamic result = await _goalRepository.UpdateGoal(updategoaldto);
            return StatusCode(result.status, result);
        }

        [HttpPost("ActivateDeactivate/{Id}")]
        public async Task<IActionResult> GoalActivateDeactivate(Guid Id)
        {
            // Activating and deactivating share this single route, and the repository decides
            // which of the two happens.
            dynamic result = await _goalRepository.GoalActivateDeactivate(Id);
            return StatusCode(result.status, result);
        }

        [HttpDelete("{Id}")]
        public async Task<IActionResult> DeleteGoal(Guid Id)
        {
            dynamic result = await _goalRepository.DeleteGoal(Id);
            return StatusCode(result.status, result);
        }

        [HttpPut("goalstatusupdate")]
        public async Task<IActionResult> UpdategoalStatus([FromBody] UpdategoalstatuDto updategoalstatuDto)
        {
            dynamic result = await _goalRepository.UpdategoalStatus(updategoalstatuDto);
            return StatusCode(result.status, result);
        }


        [HttpGet("calendargoals")]
        public async Task<IActionResult> GetCalendarGoals([FromQuery] int? Year, [FromQuery] int? Month)
        {
            // Year and Month may each be null and are passed through as given.
            dynamic result = await _goalRepository.GetCalendarGoals(Year, Month);
            // Unlike the other actions, the status is fixed at 200 whatever the result contains.
            return StatusCode(200, result);
        }
       

    }

    
}

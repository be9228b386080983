/*
 * An ASP.NET Core controller for listing, reading, creating, updating, completing and deleting
 * tasks under api/superadmin/task. Each action passes its bound input to the injected repository
 * and returns that repository result as the response body. The HTTP status code is taken from the
 * result's status member, so the repository chooses both status and payload. Callers must pass
 * both the default authorization check and the "Admin" policy.
 */
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.TaskDto;
using EzGoalTracker.Repositories.SuperAdmin.SuperAdminTaskRepository;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.SuperAdmin.SuperAdminTask
{
    [Authorize]
    [Route("api/superadmin/task")]
    [ApiController]
    [Authorize(Policy = "Admin")]
    public class SuperAdminTaskController : ControllerBase
    {
        private readonly ISuperAdminTaskRepository _taskRepository;

        public SuperAdminTaskController(ISuperAdminTaskRepository taskRepository)
        {
            _taskRepository = taskRepository;
        }

        [HttpGet]
        public async Task<IActionResult> Tasks([FromQuery] PaginationFilter filter)
        {
            // The result is bound at runtime, so status must be a member convertible to int for
            // StatusCode to accept it.
            dynamic dynamicRes = await _taskRepository.Tasks(filter);
            return StatusCode(dynamicRes.status, dynamicRes);
        }


        /// <summary>
        /// Because of ApiController, an Id that cannot bind to a Guid gets an automatic 400
        /// response before the action body runs.
        /// </summary>
        [HttpGet("{Id}")]
        public async Task<IActionResult> GetTask(Guid Id)
        {
            dynamic dynamicRes = await _taskRepository.GetTask(Id);
            return StatusCode(dynamicRes.status, dynamicRes);
        }

        [HttpPost]
        public async Task<IActionResult> CreateTask(TasksDto tasksDto)
        {
            dynamic dynamicRes = await _taskRepository.CreateTask(tasksDto);
            return StatusCode(dynamicRes.status, dynamicRes);
        }

        [HttpPut]
        public async Task<IActionResult> UpdateTask(UpdateTasksDto updateTasksDto)
        {
            dynamic dynamicRes = await _taskRepository.UpdateTask(updateTasksDto);
            return StatusCode(dynamicRes.status, dynamicRes);
        }
        /// <summary>
        /// The literal TaskComplete segment keeps this separate from the plain PUT that updates a
        /// task.
        /// </summary>
        [HttpPut("TaskComplete")]
        public async Task<IActionResult> TaskComplete(CompleteTasksDto completeTasksDto)
        {
            dynamic dynamicRes = await _taskRepository.TaskComplete(completeTasksDto);
            return StatusCode(dynamicRes.status, dynamicRes);
        }

        [HttpDelete("{Id}")]
        public async Task<IActionResult> Deletetask(Guid Id)
        {
            dynamic dynamicRes = await _taskRepository.DeleteTask(Id);
            return StatusCode(dynamicRes.status, dynamicRes);
        }
    }
}

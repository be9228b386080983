/*
 * Serves task endpoints under api/task for callers who are authenticated and meet the AppUser
 * policy. Each action passes its input to the injected repository, awaits the result and returns
 * that object as the body, using its status member as the HTTP status code.
 */
using EzGoalTracker.Dtos.TaskDto;
using EzGoalTracker.Repositories.TaskRepository;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.Task;

	[ApiController]
	[Route("api/task")]
	[Authorize]
	[Authorize(Policy = "AppUser")]
	public class TaskController : ControllerBase
	{
		private readonly ITaskRepository _taskRepository;

		public TaskController(ITaskRepository taskRepository)
		{
			_taskRepository = taskRepository;
		}

		[HttpGet]
		public async System.Threading.Tasks.Task<IActionResult> Tasks()
		{
			dynamic response = await _taskRepository.Tasks();
			// status is bound at runtime, so a result without an integer status throws instead of
			// failing to compile.
			return StatusCode(response.status, response);
		}

		[HttpGet("{Id}")]
		public async System.Threading.Tasks.Task<IActionResult> GetTask(Guid Id)
		{		
			dynamic response = await _taskRepository.GetTask(Id);
			return StatusCode(response.status,response);
		}

	[HttpPost]
		public async System.Threading.Tasks.Task<IActionResult> CreateTask(AppUserTasksDto tasksDto)
		{
			dynamic response = await _taskRepository.CreateTask(tasksDto);
			return StatusCode(response.status, response);	
		}

	[HttpPut]
		public async System.Threading.Tasks.Task<IActionResult> UpdateTask(AppUserUpdateTasksDto updateTasksDto)
		{
			dynamic response = await _taskRepository.UpdateTask(updateTasksDto);
			return StatusCode(response.status, response);	
		}

		/// <summary>
		/// Routes to api/task/TaskComplete, so it doesn't clash with the plain PUT.
		/// </summary>
		[HttpPut("TaskComplete")]
		public async System.Threading.Tasks.Task<IActionResult> TaskComplete(CompleteTasksDto completeTasksDto)
		{
			dynamic response = await _taskRepository.TaskComplete(completeTasksDto);
			return StatusCode(response.status, response);	
		}

		[HttpDelete("{Id}")]
		public async System.Threading.Tasks.Task<IActionResult> Deletetask(Guid Id)
		{
			dynamic response = await _taskRepository.DeleteTask(Id);
			return StatusCode(response.status, response);	
		}


	
}

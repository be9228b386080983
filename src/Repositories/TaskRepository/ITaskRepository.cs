/*
 * Declares app-user task operations. Unlike the super-admin task contract, Tasks takes no paging
 * filter, and create and update use app-user DTOs.
 */
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.TaskDto;
using System.Dynamic;

namespace EzGoalTracker.Repositories.TaskRepository;

public interface ITaskRepository
{
    #region get Tasks
    Task<ExpandoObject> Tasks();
    #endregion

    #region Create Task
    Task<ExpandoObject> CreateTask(AppUserTasksDto tasksDto);
    #endregion

    #region Update Task
    Task<ExpandoObject> UpdateTask(AppUserUpdateTasksDto updateTasksDto);
    #endregion

    #region Get Task
    Task<ExpandoObject> GetTask(Guid id);
    #endregion

    #region Complete Task
    /// <summary>
    /// Reuses the CompleteTasksDto shared with the super-admin task contract.
    /// </summary>
    Task<ExpandoObject> TaskComplete(CompleteTasksDto completeTasksDtoid);
    #endregion

    #region Delete Task
    Task<ExpandoObject> DeleteTask(Guid id);
    #endregion
}

/*
 * Declares super-admin task operations: a paged list, create, update, lookup by id, completion and
 * delete. Each is asynchronous and returns an ExpandoObject.
 */
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.TaskDto;
using System.Dynamic;

namespace EzGoalTracker.Repositories.SuperAdmin.SuperAdminTaskRepository;

public interface ISuperAdminTaskRepository
{
    #region get Tasks
    Task<ExpandoObject> Tasks(PaginationFilter paginationDto);
    #endregion

    #region Create Task
    Task<ExpandoObject> CreateTask(TasksDto tasksDto);
    #endregion
    #region Update Task
    Task<ExpandoObject> UpdateTask(UpdateTasksDto updateTasksDto);
    #endregion

    #region Get Task
    Task<ExpandoObject> GetTask(Guid id);
    #endregion

    #region Complete Task
    /// <summary>
    /// Completion takes a CompleteTasksDto rather than a bare id, unlike GetTask and DeleteTask.
    /// </summary>
    Task<ExpandoObject> TaskComplete(CompleteTasksDto completeTasksDtoid);
    #endregion

    #region Delete Task
    Task<ExpandoObject> DeleteTask(Guid id);
    #endregion
}

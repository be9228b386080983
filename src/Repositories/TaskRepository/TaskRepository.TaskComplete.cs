/*
 * Marks one of the caller's tasks as done and returns an ExpandoObject reply carrying status,
 * message and sometimes data. The user id comes from the JWT, and the user must have a saved time
 * zone. The task update and any completion record are written inside one database transaction.
 * After the commit, the method checks whether the task's goal is complete for today and may send a
 * completion mail.
 */
using System.Dynamic;
using System.Linq.Expressions;
using EzGoalTracker.Dtos.TaskDto;
using EzGoalTracker.Models;
using EzGoalTracker.Services;
using EzGoalTracker.Utils;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using Serilog;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Repositories.TaskRepository {
    public partial class TaskRepository : ITaskRepository {

        /// <summary>
        /// Each failure becomes a reply status rather than an exception. Returns before any write
        /// leave the uncommitted transaction to be disposed by the await using.
        /// </summary>
        public async Task<ExpandoObject> TaskComplete(CompleteTasksDto completeTasksDto) {
            dynamic response = new ExpandoObject();
            await using var transaction = await _dbContext.Database.BeginTransactionAsync(); // Begin transaction
            bool committed = false;
            try {
                Guid UserId;
                // A missing or malformed id claim stops here with 400, before any database read.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId)) { Log.Error("\n\nInvalid GUID in the token: " + _jwtToken.ExtractUserId()); response.status = 400; response.message = "Invalid user ID format!"; response.data = null; return response; }

                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null) { Log.Error($"\n\nUser not found with ID: {UserId}"); response.status = 404; response.message = "User not found!"; response.data = null; return response; }
                if (string.IsNullOrEmpty(user.TimeZone)) { Log.Warning($"\n\nUser found with ID {UserId}, but timezone is missing."); response.status = 400; response.message = "Time Zone is required! Please save your timezone from profile update."; response.data = null; return response; }

                // Filtering on Goal.UserId means a task owned by another user gives the same 404
                // as a task that does not exist.
                var task = await _dbContext.MyTasks.Include(t => t.Goal).FirstOrDefaultAsync(t => t.Id == completeTasksDto.Id && t.Goal.UserId == UserId);
                if (task == null) { response.status = 404; response.message = "Task not found!"; return response; }
                // The goal is loaded with its user, tasks and category type for the post-commit
                // completion check and mail.
                var goal = await _dbContext.Goals.Include(g => g.User).Include(g => g.MyTasks).Include(g => g.Category.GoalType).FirstOrDefaultAsync(g => g.Id == task.GoalId);

                // Each category needs its matching DTO field. A null value rolls back and returns
                // 500, with nothing saved yet. Any category without a case still gets UpdatedAt
                // and a completion record.
                switch (task.ICatgorytype) {
                    case ICatgorytype.YesNo when completeTasksDto.CompletedWithYesNo == null:
                        await transaction.RollbackAsync();
                        response.status = 500; response.message = "Failed! Task type is YesNo and provided value is null."; return response;
                    case ICatgorytype.YesNo:
                        task.CompletedWithYesNo = completeTasksDto.CompletedWithYesNo;
                        break;
                    case ICatgorytype.NumericValue when completeTasksDto.CompletedWithNumeric == null: {
                        await transaction.RollbackAsync();
                        response.status = 500; response.message = "Failed! Task type is NumericValue and provided value is null."; return response;
                    }
                    case ICatgorytype.NumericValue: {
                        // ICatgorytypeValue holds the remaining amount as a string, and the
                        // submitted number is subtracted from it. For example, "10" minus 4 stores
                        // "6". A non-numeric string throws, and the catch turns that into a
                        // rollback and a 500.
                        task.ICatgorytypeValue = (Convert.ToInt32(task.ICatgorytypeValue) - Convert.ToInt32(completeTasksDto.CompletedWithNumeric)).ToString();
                        break;
                    }
                    case ICatgorytype.Timer when completeTasksDto.CompletedWithDuration == null: {
                        await transaction.RollbackAsync();
                        response.status = 500; response.message = "Failed! Task type is Timer and provided value is null."; return response;
                    }
                    case ICatgorytype.Timer: {
                        task.CompletedWithDuration = completeTasksDto.CompletedWithDuration;
                        break;
                    }
                    case ICatgorytype.CheckList when completeTasksDto.CompletedWithChecklist == null: {
                        await transaction.RollbackAsync();
                        response.status = 500; response.message = "Failed! Task type is CheckList and provided value is null."; return response;
                    }
                    case ICatgorytype.CheckList: {
                        task.CompletedWithChecklist = completeTasksDto.CompletedWithChecklist;
                        break;
                    }
                }
                task.UpdatedAt = DateTime.UtcNow;
                _dbContext.MyTasks.Update(task);
                // This save stays inside the transaction, so it is undone if a later record save
                // fails.
                await _dbContext.SaveChangesAsync();

                // A numeric task counts as completed only once the remaining value reaches zero or
                // below. For example, 6 minus 7 gives -1, which writes a record, while 6 leaves
                // none.
                if (task.ICatgorytype == ICatgorytype.NumericValue) {
                    if (Convert.ToInt32(task.ICatgorytypeValue) <= 0) {
                        // The DTO time is treated as the user's local time and converted to UTC.
                        // The result is then turned into a string and parsed back into a DateTime.
                        TaskCompleteRecord record = new() {
                            Date = DateTime.Parse(TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, completeTasksDto.DateTime).ToString()),
                            MyTaskId = task.Id,
                        };
                        _dbContext.TaskCompleteRecords.Add(record);
                        await _dbContext.SaveChangesAsync();
                    }
                } else {
                    // Every non-numeric completion writes a record dated from the same
                    // local-to-UTC conversion.
                    TaskCompleteRecord record = new() {
                        Date = DateTime.Parse(TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, completeTasksDto.DateTime).ToString()),
                        MyTaskId = task.Id,
                    };
                    _dbContext.TaskCompleteRecords.Add(record);
                    await _dbContext.SaveChangesAsync();
                }

                // Nothing from this point on can roll back the task update or its record.
                await transaction.CommitAsync();
                committed = true;

                var mainMessage = "";
                // Runs after commit; an exception from here on is caught without a rollback,
                // so the completion stays saved even though the reply is a 500.
                bool completedCheck = await CheckGoalCompletionForToday(goal);
                // A goal completion with a failed mail, or with no mail at all, still returns 200.
                // Only the message text changes.
                if (completedCheck) {
                    bool mailSend = SendGoalCompletionMail(goal);
                    if (mailSend) {
                        mainMessage += $"Goal completed email has been sent successfully!";
                        Log.Information(mainMessage);
                    }
                    Log.Warning(mainMessage);
                } else {

                    mainMessage += $" Goal {goal.Name} not complete";
                }

                response.status = 200; response.message = "Task completed successfully! " + mainMessage; return response;
            } catch (Exception ex) {
                // The committed flag prevents a rollback call on a transaction that has already
                // been committed.
                if (!committed) await transaction.RollbackAsync();
                response.status = StatusCodes.Status500InternalServerError; response.message = ex.Message; return response;
            }
        }
    }
}

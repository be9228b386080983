/*
 * Holds the goal-completion helpers used by TaskComplete, and the endpoint that deletes a task.
 * TaskComplete runs CheckGoalCompletionForToday after its commit and calls SendGoalCompletionMail
 * only when the check returns true. Both helpers turn any exception into false, so neither can
 * fail the caller. DeleteTask removes a task only when it belongs to a goal of the token's user.
 */
using AutoMapper;
using AutoMapper.Internal.Mappers;
using EzGoalTracker.Dtos.TaskDto;
using EzGoalTracker.Migrations;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Enums;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using MimeKit;
using Serilog;
using System.Dynamic;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Repositories.TaskRepository
{
    public partial class TaskRepository : ITaskRepository
    {

        /// <summary>
        /// Fills the GoalComplete.html template with the goal name as {0} and the goal type name as
        /// {1}, then mails the goal's owner. The goal needs User and Category.GoalType loaded,
        /// which TaskComplete includes. It returns the mail helper's result, or false on any
        /// exception, such as a missing template file.
        /// </summary>
        private bool SendGoalCompletionMail(Goal goal )
        {
            try
            {
                string path = Path.Combine(GlobalApp.TemplatesBaseDirectory, $"GoalComplete.html");

                var builder = new BodyBuilder();
                using (StreamReader SourceReader = System.IO.File.OpenText(path))
                {
                    builder.HtmlBody = SourceReader.ReadToEnd();
                }
                string messageBody = string.Format(builder.HtmlBody,

                    goal.Name,
                   goal.Category.GoalType.Name

                   );
                var Emailmodel = new EmailModel(goal.User.Email, "Goal Completed", messageBody, true);
                bool IssendMail = _emailHelper.Sendemail(Emailmodel);
                return IssendMail;
            }
            catch (Exception)
            {
                return false;

            }

        }

        /// <summary>
        /// A task counts for today when today's UTC date falls between its start and end dates. It
        /// must also have no specific days, or list today's day name (for example "Monday") for
        /// days-of-week goals, or list today's date as "MM/dd/yyyy" for other goals. The result is
        /// true only when at least one task counts and every counted task has a record dated today.
        /// </summary>
        private async Task<bool> CheckGoalCompletionForToday(Goal goal)
        {
            try
            {
                DateTime datetoday = DateTime.UtcNow;

                // Get today's tasks from the goal
                var todayTasks = goal.MyTasks.Where(task =>
                    (task.SpecificDays == null && task.StartDate.Date <= datetoday.Date &&
                        (!task.EndDate.HasValue || task.EndDate.Value.Date >= datetoday.Date)) ||
                    (task.SpecificDays != null && task.Goal.IGoalTimingType != IGoalTimingType.days_of_week && task.SpecificDays.Contains(datetoday.ToString("MM/dd/yyyy"))
                    && task.StartDate.Date <= datetoday.Date &&
                        (!task.EndDate.HasValue || task.EndDate.Value.Date >= datetoday.Date)) ||
                    (task.SpecificDays != null && task.Goal.IGoalTimingType == IGoalTimingType.days_of_week
                    && task.SpecificDays.Contains(datetoday.DayOfWeek.ToString()) && task.StartDate.Date <= datetoday.Date &&
                        (!task.EndDate.HasValue || task.EndDate.Value.Date >= datetoday.Date))
                ).ToList();


                var taskallIds = todayTasks.Select(t => t.Id).ToArray();
                // All records of today's tasks are loaded first, and the filter to today's date
                // runs in memory.
                var completedTaskCheckIn = _dbContext.TaskCompleteRecords.Where(u => taskallIds.Contains(u.MyTaskId)).ToList();

                // Find the IDs of completed tasks
                var completedTaskIds = completedTaskCheckIn.Where(x => x.Date.Date == datetoday.Date).Select(x => x.MyTaskId).ToArray();

                var completedTasks = goal.MyTasks.Where(task => completedTaskIds.Contains(task.Id)).ToList();

                // Check if the number of completed tasks equals the total number of tasks
                var totaltaskcount = completedTasks.Count();

                // For example, three tasks due today with two records dated today gives 3 against
                // 2, so false. No tasks due today gives 0, which is also false.
                var totalallTaskcount = goal.MyTasks.Where(mt=> taskallIds.Contains(mt.Id)).Count();
                if (totalallTaskcount != 0 && totalallTaskcount == totaltaskcount)
                {
                    
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }

        }
        /// <summary>
        /// Returns 404 when no task with this id belongs to the token's user. Any exception is
        /// returned as 500 with its message.
        /// </summary>
        public async Task<ExpandoObject> DeleteTask(Guid id)
        {
            dynamic response = new ExpandoObject();
            try
            {
                Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId);
                var task = await _dbContext.MyTasks.FirstOrDefaultAsync(t => t.Id == id && t.Goal.UserId == UserId);
                if (task == null)
                {
                    response.status = 404;
                    response.message = "Task not found";
                    response.data = null;
                    return response;
                }

                // There is no explicit transaction here, so this single SaveChanges makes the
                // removal final.
                _dbContext.MyTasks.Remove(task);
                await _dbContext.SaveChangesAsync();

                response.status = 200;
                response.message = $"Task deleted successfully!";
                return response;
            }
            catch (Exception ex)
            {
                response.status = 500;
                response.message = ex.Message;
                return response;
            }
        }
    }
}

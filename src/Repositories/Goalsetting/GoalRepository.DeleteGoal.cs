/*
 * Deletes one goal owned by the caller together with its tasks, then tries to e-mail the user a
 * notice that lists the removed tasks. Caller() either yields the user or a refusal response,
 * which is returned unchanged. The deletion is saved before any mail work starts. A missing
 * template or a failed send therefore never undoes it; it only leaves the success message without
 * its e-mail suffix.
 */
using System.Dynamic;
using System.Net;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.Goalsetting
{
    public partial class GoalRepository : IGoalRepositry
    {
        /// <summary>Deletes one of the caller's goals: its tasks, then the goal, then mails the Delete Goal notice.</summary>
        public async Task<ExpandoObject> DeleteGoal(Guid id)
        {
            var (user, refusal) = await Caller();
            if (refusal != null) return refusal;

            dynamic response = new ExpandoObject();
            // The UserId filter makes another user's goal answer 404, the same as a goal that does
            // not exist. MyTasks is loaded because the tasks are removed explicitly and are also
            // listed in the mail.
            var goal = await _dbContext.Goals
                .Include(g => g.Category.GoalType)
                .Include(g => g.MyTasks)
                .FirstOrDefaultAsync(g => g.Id == id && g.UserId == user.Id);
            if (goal == null)
            {
                response.status = 404;
                response.message = "Goal not found";
                response.data = null;
                return response;
            }

            // The tasks are taken into a list of their own before removal, so the mail rows can
            // still be built from them after the save.
            var tasks = goal.MyTasks.ToList();
            _dbContext.MyTasks.RemoveRange(tasks);
            _dbContext.Goals.Remove(goal);
            await _dbContext.SaveChangesAsync();

            string emailMessage = "";
            try
            {
                var rows = string.Concat(tasks.Select(t =>
                    $"<tr><td>{WebUtility.HtmlEncode(t.Name)}</td><td>{TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, t.StartDate):dd/MM/yyyy h:mm tt}</td></tr>"));
                // The template's placeholders take, in order, the goal type name, the goal name,
                // the goal's local start date and the concatenated task rows.
                string body = string.Format(File.ReadAllText(Path.Combine(GlobalApp.TemplatesBaseDirectory, "DeleteGoal.html")),
                    WebUtility.HtmlEncode(goal.Category?.GoalType?.Name), WebUtility.HtmlEncode(goal.Name),
                    TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, goal.StartDate).ToString("d"), rows);
                if (_emailHelper.Sendemail(new EmailModel(user.Email, "Delete Goal", body, true)))
                {
                    emailMessage = "Delete goal email sent";
                }
            }
            catch (Exception)
            {
            }

            response.status = 200;
            // The result is, for example, "Goal deleted successfully! Delete goal email sent", or
            // the first part with a trailing space when no mail went out.
            response.message = "Goal deleted successfully! " + emailMessage;
            response.data = null;
            return response;
        }
    }
}

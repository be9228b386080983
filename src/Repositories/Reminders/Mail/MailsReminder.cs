/*
 * Builds and sends two kinds of scheduled HTML emails to top-level users, leaving out the
 * super-admin key account: a daily progress summary and per-goal reminders. Each job loads every
 * user whose ParentId is null. For each user it queries goals, with their category and goal type,
 * through the database context and keeps only goals that have at least one task scheduled for the
 * target day. The matching tasks are rendered into HTML fragments and merged with a template file
 * read from the templates directory through string.Format, then image placeholders are substituted
 * and the result is handed to the email helper. Errors are caught and logged per email, per user
 * and per job, so one failure does not stop the rest.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;
using Microsoft.EntityFrameworkCore;
using MimeKit;
using Serilog;
using e_signature_dotnet.Utils.TokenClaims;

namespace EzGoalTracker.Repositories.Reminders.Mail
{
    /// <summary>
    /// Each public method is an independent job meant to be called on a schedule; neither returns
    /// data, and every outcome is reported only through Serilog.
    /// </summary>
    public class MailsReminder : IMailsReminder
    {
        private readonly DatabaseContext _dbContext;
        private readonly EmailHelper _emailHelper;
        private readonly IJwtToken _jwtToken;
        /// <summary>
        /// The database context supplies the users, goals and tasks that both jobs read and then
        /// modify in memory, and the email helper's Sendemail result decides which log level is
        /// written.
        /// </summary>
        public MailsReminder(DatabaseContext dbContext, EmailHelper emailHelper, IJwtToken jwtToken)
        {
            _dbContext = dbContext;
            _emailHelper = emailHelper;
            _jwtToken = jwtToken;
        }
        #region cron jobs
        /// <summary>
        /// Sends one progress email per user, listing each goal with tasks active on the reference
        /// day and a status for each task. The reference moment is one day before now in UTC, and a
        /// user is processed only when that moment, converted to the user's zone, falls in hour 0,
        /// so the job must run at least hourly for every zone to be reached.
        /// </summary>
        public async Task DailyProgress()
        {
            try
            {
                // Shifting back one day makes the report cover the day that has just ended when
                // local midnight arrives; all date filters below use this shifted value.
                var currentTime = DateTime.UtcNow.AddDays(-1);
                // Month/day/four-digit-year text matched against SpecificDays for goals whose
                // timing type is not days_of_week, so stored dates must use the same format and
                // zero padding to match.
                string stringDateOnly = currentTime.ToString("MM/dd/yyyy");

                // Only users with a null ParentId are loaded, and the account whose Id equals
                // SuperAdminData.SuperAdmin_Key is excluded.
                var users = await _dbContext.Users.Where(u => u.Id != SuperAdminData.SuperAdmin_Key && u.ParentId == null).ToListAsync();

                if (users != null)
                {
                    foreach (var user in users)
                    {
                        // Per-user try, so a failing query, cast or template read for one user is
                        // logged and the loop moves on to the next user.
                        try
                        {
                            string? email = user.Email;
                            string? userTimeZone = user.TimeZone;
                            // Users without a time zone are treated as UTC. If the conversion
                            // applies the zone's offset, then for a UTC+5 user a run at 19:10 UTC
                            // gives local hour 0 and the user is processed, while a run at 20:10
                            // UTC gives hour 1 and the user is skipped.
                            var localTime = user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, currentTime) : currentTime;
                            if (localTime.Hour == 0)
                            {

                                // A task is active when it started on or before the reference
                                // date, has no EndDate or ends on or after that date, and either
                                // has no SpecificDays, lists the date text (non days_of_week
                                // goals), or lists the weekday name such as Monday (days_of_week
                                // goals). Where keeps goals with at least one such task, and
                                // Select repeats the same condition to collect those tasks, so the
                                // two predicates must be edited together. Goals are ordered by the
                                // day-of-year of StartDate, which ignores the year, and then by
                                // Reminder.
                                var dbGoals = await _dbContext.Goals
                                                              .Include(t => t.Category)
                                                              .ThenInclude(cg => cg.GoalType)
                                                              .Where(t => t.UserId == user.Id && t.MyTasks
                                                                                                .Count(task => task.StartDate.Date <= currentTime.Date &&
                                                                                                ((task.SpecificDays == null && (task.EndDate == null || task.EndDate.Value.Date >= currentTime.Date)) ||
                                                                                                (task.SpecificDays != null && task.Goal.IGoalTimingType != IGoalTimingType.days_of_week && task.SpecificDays.Contains(stringDateOnly) && (task.EndDate == null || task.EndDate.Value.Date >= currentTime.Date)) ||
                                                                                                (task.SpecificDays != null && task.Goal.IGoalTimingType == IGoalTimingType.days_of_week && task.SpecificDays.Contains(currentTime.DayOfWeek.ToString()) && (task.EndDate == null || task.EndDate.Value.Date >= currentTime.Date)))) > 0)
                                                              .Select(t => new { Data = t, Tasks = t.MyTasks.Where(task => task.StartDate.Date <= currentTime.Date && ((task.SpecificDays == null && (task.EndDate == null || task.EndDate.Value.Date >= currentTime.Date)) || (task.SpecificDays != null && task.Goal.IGoalTimingType != IGoalTimingType.days_of_week && task.SpecificDays.Contains(stringDateOnly) && (task.EndDate == null || task.EndDate.Value.Date >= currentTime.Date)) || (task.SpecificDays != null && task.Goal.IGoalTimingType == IGoalTimingType.days_of_week && task.SpecificDays.Contains(currentTime.DayOfWeek.ToString()) && (task.EndDate == null || task.EndDate.Value.Date >= currentTime.Date)))).OrderBy(gt => gt.StartDate).ThenBy(gt => gt.Reminder).ToList() })
                                                              .OrderBy(t => t.Data.StartDate.DayOfYear)
                                                              .ThenBy(t => t.Data.Reminder)
                                                              .ToListAsync();

                                if (dbGoals.Any())
                                {
                                    // Accumulates the HTML for every goal and its task rows; the
                                    // whole text becomes the single {0} argument of the template.
                                    var tableBuilder = new StringBuilder();
                                    // Becomes true once any task row has been written, and the
                                    // email is sent only when it is true.
                                    bool isDailyProgress = false;
                                    foreach (var goal in dbGoals)
                                    {
                                        // Converts the goal timestamps to the user's zone on the
                                        // loaded objects. If these properties are nullable and
                                        // empty, the (DateTime) cast throws, and the per-user
                                        // catch then skips this user's email.
                                        goal.Data.CreatedAt = userTimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, (DateTime)goal.Data.CreatedAt) : goal.Data.CreatedAt;
                                        goal.Data.UpdatedAt = userTimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, (DateTime)goal.Data.UpdatedAt) : goal.Data.UpdatedAt;

                                        // Both names come from the database and are HTML-encoded
                                        // when appended, so markup characters in them render as
                                        // text instead of breaking the layout.
                                        var goalType = goal.Data.Category.GoalType.Name;
                                        var goalName = goal.Data.Name;

                                        // Opening markup of a goal header: an icon cell followed
                                        // by the span that receives the encoded goal type name.
                                        var trGoal1 = @"<div style=""margin-top: 18px;display: table;width: 100%;align-items: center;"">
                                                        <div style=""display: table-cell; vertical-align: middle"">
                                                            <table cellspacing=""0"" cellpadding=""0"">
                                                                <tr>
                                                                    <td style=""padding-top: 6px"">
                                                                        <img src=""https://storage.example/goal-tracker-images/mail/prayer-icon.png""
                                                                             alt=""hydration Icon""
                                                                             style=""margin-right: 10px"" />
                                                                    </td>
                                                                    <td>
                                                                        <span style=""font-size: 16px; font-weight: 500; color: #6c63ff"">";
                                        tableBuilder.Append(trGoal1);
                                        tableBuilder.Append(WebUtility.HtmlEncode(goalType));

                                        // Closes the goal type span and its table, then adds a
                                        // right-hand cell with a tick image and closes the header
                                        // block.
                                        var trGoal2 = @"</span>
                                                                  </td>
                                                                </tr>
                                                            </table>
                                                        </div>
                                                        <div style=""
                                                      display: table-cell;
                                                      vertical-align: middle;
                                                      background-color: #fff;
                                                      align-items: center;
                                                      display: flex;
                                                      border-radius: 50px;
                                                      padding: 6px;
                                                      width: 7px;
                                                      margin-top: 10px;
                                                    "">
                                                            <img src=""https://storage.example/goal-tracker-images/mail/tick-icon.png"" alt=""Tick Icon"" />
                                                        </div>
                                                    </div>";
                                        tableBuilder.Append(trGoal2);

                                        // Indented line under the header that holds the encoded
                                        // goal name; the 34px margin lines it up with the text
                                        // after the icon.
                                        var trGoal3 = @"<div style=""margin-top: 3px"">
                                                        <span style=""
                                                      font-size: 14px;
                                                      font-weight: 600;
                                                      color: #999999;
                                                      line-height: normal;
                                                      margin-left: 34px;
                                                    "">";
                                        tableBuilder.Append(trGoal3);
                                        tableBuilder.Append(WebUtility.HtmlEncode(goalName));

                                        var trGoal4 = "</span></div>";
                                        tableBuilder.Append(trGoal4);
                                        var completedTextPart = "";

                                        if (goal.Tasks.Any())
                                        {
                                            foreach (var task in goal.Tasks)
                                            {
                                                // Reset for each task so a status never carries over
                                                // from the previous row.
                                                completedTextPart = "";
                                                // The status is chosen in order. Completed wins. A
                                                // missing EndDate, or an EndDate whose day-of-year
                                                // is after the reference day, shows StartDate. An
                                                // EndDate on the same day-of-year shows the local
                                                // start time if its time of day is not earlier than
                                                // the reference time, and Overdue otherwise. An
                                                // earlier day-of-year is Overdue. Every day-of-year
                                                // comparison ignores the year.
                                                var taskName = task.Name;

                                                // Handle completed, overdue, and upcoming tasks
                                                if (task.status == IStatus.complete)
                                                {
                                                    completedTextPart = "Completed";
                                                }
                                                else if (task.EndDate == null || task.EndDate.Value.DayOfYear > currentTime.DayOfYear)
                                                {
                                                    // Uses the current culture's default format and the
                                                    // stored StartDate unconverted, unlike the same-day
                                                    // branch below.
                                                    completedTextPart = task.StartDate.ToString();
                                                }
                                                else if (task.EndDate.Value.DayOfYear == currentTime.DayOfYear)
                                                {
                                                    // Example: with a reference time of 10:30, an
                                                    // EndDate of 11:00 on the same day-of-year shows the
                                                    // start time, while an EndDate of 09:00 gives
                                                    // Overdue.
                                                    if (task.EndDate.Value.TimeOfDay >= currentTime.TimeOfDay)
                                                    {
                                                        // Replaces StartDate on the loaded task object with
                                                        // its local value before formatting it as
                                                        // day/month/year and 12-hour time.
                                                        task.StartDate = userTimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(userTimeZone, task.StartDate) : task.StartDate;
                                                        completedTextPart = task.StartDate.ToString("dd/MM/yyyy h:mm tt");
                                                    }
                                                    else
                                                    {
                                                        completedTextPart = "Overdue";
                                                    }
                                                }
                                                else
                                                {
                                                    // Reached when EndDate's day-of-year is before the
                                                    // reference day.
                                                    completedTextPart = "Overdue";
                                                }

                                                // Append task as a row
                                                tableBuilder.Append("<table style=\"width: 100%; margin: auto; margin-top: 5px\">");
                                                // Each task is written as its own one-row table. The
                                                // name is HTML-encoded, while the status is fixed
                                                // wording or a formatted date and is appended as is.
                                                tableBuilder.Append("<tr>");
                                                tableBuilder.Append("<td style=\"font-size: 14px;padding-left: 34px; font-weight: 500; color: #000;\"><span style=\"font-size: 14px;color: #000;line-height: normal;\">");
                                                tableBuilder.Append(WebUtility.HtmlEncode(task.Name));
                                                tableBuilder.Append("</span></td>");
                                                tableBuilder.Append("<td style=\"font-size: 14px; font-weight: 500; color: #000;text-align: right;\">");
                                                tableBuilder.Append(completedTextPart);
                                                tableBuilder.Append("</td>");
                                                tableBuilder.Append("</tr>");
                                                tableBuilder.Append("</table>");
                                                isDailyProgress = true;
                                            }
                                        }
                                    }

                                    // Send email if user email exists
                                    if (!string.IsNullOrEmpty(email))
                                    {
                                        // Every goal returned by the query has at least one
                                        // matching task, so this is true whenever dbGoals is
                                        // non-empty.
                                        if (isDailyProgress)
                                        {
                                            string emailResponseString = "";
                                            try
                                            {
                                                // The template is read from disk for every email. A
                                                // missing file throws and is caught below, so only
                                                // this user's email is lost.
                                                string templatePath = Path.Combine(GlobalApp.TemplatesBaseDirectory, "DailyProgress.html");
                                                var body = new BodyBuilder();
                                                using (StreamReader SourceReader = System.IO.File.OpenText(templatePath))
                                                {
                                                    body.HtmlBody = SourceReader.ReadToEnd();
                                                }

                                                // string.Format inserts the task table at {0}. Any
                                                // other literal brace in the template, including the
                                                // {LOGO_URL}-style placeholders, must be written
                                                // doubled or Format throws FormatException; the
                                                // doubled forms come out single, which is what the
                                                // Replace calls below look for.
                                                string messageBody = string.Format(body.HtmlBody, tableBuilder.ToString());
                                                messageBody = messageBody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                                                messageBody = messageBody.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                                                messageBody = messageBody.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                                                messageBody = messageBody.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                                                messageBody = messageBody.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);

                                                var emailResponse = new EmailModel(email, @"Daily Progress", messageBody, true);
                                                // Sendemail reports failure through its boolean
                                                // result. Exceptions thrown here, during the file
                                                // read or in Format, land in the catch below and are
                                                // only logged.
                                                var sendEmailResult = _emailHelper.Sendemail(emailResponse);

                                                if (sendEmailResult)
                                                {
                                                    emailResponseString += email + " daily progress email sent successfully!";
                                                    Log.Information(" Daily Progress " + emailResponseString);
                                                }
                                                else
                                                {
                                                    emailResponseString += "Failed! " + email + " daily progress not sent...";
                                                    Log.Warning(" Daily Progress " + emailResponseString);
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                Log.Error(" Daily Progress Failed! Daily progress mail has been sent." + ex.Message);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Error("\r\n DailyProgress cron job inside user error: " + ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when loading the user list fails; no user is processed in that case.
                Log.Error("\r\n DailyProgress cron job error: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends one reminder email for each goal whose tasks start exactly the goal's reminder
        /// interval after the current UTC minute. The match is exact to the minute, so a task
        /// triggers only if the job runs during that minute.
        /// </summary>
        public async Task GoalsReminder()
        {
            try
            {
                // Unlike the daily job, the current UTC time is used unshifted, and no zone
                // conversion is applied to users or tasks.
                var currentTime = DateTime.UtcNow;
                string stringDateOnly = currentTime.ToString("MM/dd/yyyy");

                var users = await _dbContext.Users.Where(u => u.Id != SuperAdminData.SuperAdmin_Key && u.ParentId == null).ToListAsync();

                if (users != null)
                {
                    foreach (var user in users)
                    {
                        try
                        {
                            // Goals with a zero Reminder are excluded. A task matches when its
                            // StartDate minute-of-day minus the reminder's hours and minutes
                            // equals the current minute-of-day, and it also meets the same
                            // active-day rule as the daily job. Example: a 09:30 start (570) with
                            // a 0:15 reminder (15) gives 555 and matches at 09:15. A 00:10 start
                            // with a 30-minute reminder gives -20, which never matches, so there
                            // is no wrap to the previous day. The Reminder's days and seconds are
                            // ignored, and Where and Select must stay in step.
                            var dbGoals = await _dbContext.Goals.Include(t => t.Category)
                                                                .ThenInclude(tt => tt.GoalType)
                                                                .Where(t => t.UserId == user.Id && !t.Reminder.Equals(TimeSpan.Zero) && t.MyTasks
                                                                                                  .Count(task => task.StartDate.Date <= currentTime.Date
                                                                 && task.StartDate.Hour * 60 + task.StartDate.Minute - (t.Reminder.Value.Hours * 60 + t.Reminder.Value.Minutes) == currentTime.Hour * 60 + currentTime.Minute &&
                                                                               ((task.SpecificDays == null && (task.EndDate == null || task.EndDate.Value.Date >= currentTime.Date)) ||
                                                                               (task.SpecificDays != null && task.Goal.IGoalTimingType != IGoalTimingType.days_of_week
                                                                               && task.SpecificDays.Contains(stringDateOnly) && (task.EndDate == null || task.EndDate.Value.Date >= currentTime.Date)) ||
                                                                               (task.SpecificDays != null && task.Goal.IGoalTimingType == IGoalTimingType.days_of_week
                                                                               && task.SpecificDays.Contains(currentTime.DayOfWeek.ToString()) && (task.EndDate == null || task.EndDate.Value.Date >= currentTime.Date)))) > 0)
                                                                .Select(t => new
                                                                {
                                                                    Data = t,
                                                                    Tasks = t.MyTasks.Where(task =>
                                                                     task.StartDate.Date <= currentTime.Date
                                                                     && task.StartDate.Hour * 60 + task.StartDate.Minute - (t.Reminder.Value.Hours * 60 + t.Reminder.Value.Minutes) == currentTime.Hour * 60 + currentTime.Minute &&
                                                                     ((task.SpecificDays == null && (task.EndDate == null || task.EndDate.Value.Date >= currentTime.Date)) ||
                                                                     (task.SpecificDays != null && task.Goal.IGoalTimingType != IGoalTimingType.days_of_week
                                                                     && task.SpecificDays.Contains(stringDateOnly) && (task.EndDate == null || task.EndDate.Value.Date >= currentTime.Date)) ||
                                                                     (task.SpecificDays != null && task.Goal.IGoalTimingType == IGoalTimingType.days_of_week
                                                                     && task.SpecificDays.Contains(currentTime.DayOfWeek.ToString()) && (task.EndDate == null || task.EndDate.Value.Date >= currentTime.Date))))
                                                                    .OrderBy(gt => gt.StartDate)
                                                                    .ThenBy(gt => gt.Reminder)
                                                                    .ToList()
                                                                })
                                                                .OrderBy(t => t.Data.StartDate.DayOfYear)
                                                                .ThenBy(t => t.Data.Reminder)
                                                                .ToListAsync();
                            if (dbGoals.Any())
                            {
                                foreach (var goal in dbGoals)
                                {
                                    var goalName = goal.Data.Name;

                                    if (goal.Tasks.Any())
                                    {
                                        // Built fresh for each goal, since each goal gets its own
                                        // email.
                                        var messageTasksBlock = new StringBuilder();
                                        var taxkListWithTime = goal.Tasks.ToList();
                                        // Header row that labels the columns Tasks and Time,
                                        // followed by the opening tag of the table that gets one
                                        // row per task and is closed after the loop.
                                        var tTableRow = @"<table style=""width: 100%; margin: auto; margin-top: 10px"">
                                                    <tr>
                                                        <td style=""
                                        font-size: 14px;
                                        padding-left: 34px;
                                        font-weight: 500;
                                    "">
                                                            <span style=""font-size: 14px;color: #999999;line-height: normal;margin-left: 34px;"">Tasks</span>
                                                            <td style=""font-size: 14px;font-weight: 500;color: #000;text-align: right;"">Time</td>
                                                        </td>
                                                    </tr>
                                                </table>
                                            <table style=""width: 100%; margin: auto; margin-top: 5px"">
                                            ";
                                        messageTasksBlock.Append(tTableRow);
                                        foreach (var taskListItem in taxkListWithTime)
                                        {
                                            // Shows the stored StartDate as 12-hour clock time,
                                            // without conversion to the user's zone.
                                            string taskCompleteTime = taskListItem.StartDate.ToString("h:mm tt");

                                            messageTasksBlock.Append("<tr>");
                                            messageTasksBlock.Append("<td style=\"font-size: 14px;padding-left: 34px; font-weight: 500; color: #000;\"><span style=\"font-size: 14px;color: #000;line-height: normal;margin-left: 34px;\">");
                                            messageTasksBlock.Append(WebUtility.HtmlEncode(taskListItem.Name));
                                            messageTasksBlock.Append("</span></td>");
                                            messageTasksBlock.Append("<td style=\"font-size: 14px;font-weight: 500;color: #000;text-align: right;\">");
                                            messageTasksBlock.Append(taskCompleteTime);
                                            messageTasksBlock.Append("</td>");
                                            messageTasksBlock.Append("</tr>");
                                        }
                                        messageTasksBlock.Append("</table>");

                                        string emailResponseString = "";
                                        try
                                        {
                                            // The template's {0} to {3} receive the encoded goal
                                            // type name, the encoded goal name, the first task's
                                            // start time and the task table; the doubled-brace
                                            // rule applies to its image placeholders as well.
                                            string templatePath = Path.Combine(GlobalApp.TemplatesBaseDirectory, "GoalReminder.html");
                                            var body = new BodyBuilder();
                                            using (StreamReader SourceReader = System.IO.File.OpenText(templatePath))
                                            {
                                                body.HtmlBody = SourceReader.ReadToEnd();
                                            }

                                            // Tasks[0] is the earliest start because the tasks are
                                            // ordered by StartDate, and it exists because of the
                                            // Any check above.
                                            string messageBody = string.Format(body.HtmlBody,
                                                WebUtility.HtmlEncode(goal.Data.Category.GoalType.Name), WebUtility.HtmlEncode(goal.Data.Name), goal.Tasks[0].StartDate.ToString("h:mm tt"), messageTasksBlock.ToString());
                                            messageBody = messageBody.Replace("{Prayer_Icon}", GlobalAppImages.GoalTracker_PrayerIcon);
                                            messageBody = messageBody.Replace("{Repeat_One}", GlobalAppImages.GoalTracker_RepeatOne);
                                            messageBody = messageBody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                                            messageBody = messageBody.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                                            messageBody = messageBody.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                                            messageBody = messageBody.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                                            messageBody = messageBody.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);

                                            // One message is sent for each matching goal, so a
                                            // user with several goals due in the same minute
                                            // receives several emails.
                                            var emailResponse = new EmailModel(user.Email, @"Goal Reminder", messageBody, true);
                                            var sendEmailResult = _emailHelper.Sendemail(emailResponse);

                                            if (sendEmailResult)
                                            {
                                                emailResponseString += " Goals Reminder Mailer Email sent successfully! Please reset password from email";
                                                Log.Information(emailResponseString);
                                            }
                                            else
                                            {
                                                emailResponseString += "Goals Reminder Mailer Failed! " + goal.Data.Name + "reminder not sent...";
                                                Log.Warning(emailResponseString);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failure here loses only this goal's email; the
                                            // loop continues with the user's next goal.
                                            Log.Error("Goals Reminder Mailer Failed! Notification has been sent." + ex.Message);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Catches a failing goal query or rendering for this user so the
                            // remaining users are still processed.
                            Log.Error("\r\n GoalsReminder cron job error in side user: " + ex.Message);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Catches failure to load the users, which ends the run with nothing sent.
                Log.Error("\r\n GoalsReminder cron job error: " + ex.Message);
            }
        }
        #endregion
    }
}

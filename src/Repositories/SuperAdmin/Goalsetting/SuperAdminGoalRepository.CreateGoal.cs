/*
 * Creates a goal and its tasks for the user identified by the JWT, and saves both in one database
 * transaction. Every submitted date is converted from the user's stored time zone to UTC, and each
 * task's dates are checked against the goal's range before saving. After the commit, the goal is
 * read back with its category, goal type and tasks, rendered into an HTML email template with its
 * dates converted back to local time, and emailed to the user. Every outcome is reported as a
 * dynamic object with status and message, and email failures never change the success result.
 */
using System.Dynamic;
using System.Drawing;
using Amazon.S3;
using CsvHelper;
using Microsoft.EntityFrameworkCore;
using MimeKit;
using MimeKit.Utils;
using Serilog;
using System.Text;
using System.Net;
using EzGoalTracker.Dtos.Goal;
using EzGoalTracker.Models;
using EzGoalTracker.Services;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;

namespace EzGoalTracker.Repositories.SuperAdmin.Goalsetting;

public partial class SuperAdminGoalRepository : ISuperAdminGoalRepository
{
    /// <summary>
    /// Returns an ExpandoObject rather than throwing: 400 for a bad token id or missing time zone,
    /// 404 for an unknown user, 422 for date or time zone problems, 500 for anything else, and 200
    /// once the goal is committed. The DTO is changed in place, since its goal and task dates are
    /// overwritten with UTC values.
    /// </summary>
    public async Task<ExpandoObject> CreateGoal(GoaldtoAdmin goaldto)
    {
        // The transaction covers the goal insert and all task inserts. Because of await using, an
        // early return without commit disposes it, so nothing is saved on those paths.
        await using var transaction = await _dbContext.Database.BeginTransactionAsync();
        // Dynamic object so status, message and data can be added as members; callers read these
        // members by name.
        dynamic responseMessage = new ExpandoObject();
        try
        {
            //we need to get the timezone of the user.
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid id))
            {
                // The raw token value is logged so a malformed subject can be seen in the logs; no
                // database work has happened yet.
                Log.Error("\n\n AdminCreateGoal Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                responseMessage.status = 400;
                responseMessage.message = "Invalid user ID format!";
                responseMessage.data = null;
                return responseMessage;
            }
            // Looks up the creating user by primary key; this user's record supplies both the
            // owner id and the time zone for every conversion below.
            var userdata = await _dbContext.Users.FindAsync(id);
            if (userdata == null)
            {
                Log.Error($"\n\n AdminCreateGoal User not found with ID: {id}");
                responseMessage.status = 404;
                responseMessage.message = "User not found!";
                responseMessage.data = null;
                return responseMessage;
            }
            // The time zone is required up front because every later conversion, into UTC for
            // saving and back to local time for the email, passes it.
            if (string.IsNullOrEmpty(userdata.TimeZone))
            {
                Log.Warning($"\n\n AdminCreateGoal User found with ID {id}, but timezone is missing.");
                responseMessage.status = 400;
                responseMessage.message = "Time Zone is required! Please save your timezone from profile update.";
                responseMessage.data = null;
                return responseMessage;
            }
            //we need to convert the goal start and end date to Utc so that we can use
            //global methods to filter out data when we need to send emails to the
            //user.
            try
            {
                // The goal's start date is taken as the user's local time and replaced with its
                // UTC equivalent, then re-read through its string form.
                var utcDate = TimeLocalization.ConvertUserLocalTimeToUtc(userdata.TimeZone, goaldto.StartDate);
                goaldto.StartDate = DateTime.Parse(utcDate.ToString());
                //check for end date
                if (goaldto.EndDate != null)
                {
                    var endutcDate = TimeLocalization.ConvertUserLocalTimeToUtc
                        (userdata.TimeZone, (DateTime)goaldto.EndDate);
                    // The end date is optional; when present it is converted the same way and
                    // stored without the string round trip.
                    goaldto.EndDate = endutcDate;
                    // Both dates are UTC at this point, so the comparison is not skewed by the
                    // time zone. This return skips the explicit rollback, but nothing has been
                    // added to the context yet.
                    if (goaldto.StartDate > goaldto.EndDate)
                    {
                        responseMessage.status = 400;
                        responseMessage.message = "Failed! Goal start date cannot be greater than its end date.";
                        responseMessage.data = null;
                        return responseMessage;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from either conversion, such as one raised for an unknown zone, is
                // reported as a time zone problem rather than falling through to the 500 handler.
                await transaction.RollbackAsync();
                responseMessage.status = 422;
                responseMessage.message = "Cannot save! Time zone issue.";
                responseMessage.data = null;
                return responseMessage;
            }

            //proceed to save the goal.
            var newGoal = new Goal
            {
                CategoryId = goaldto.CategoryId,
                Name = goaldto.Name,
                Description = goaldto.Description,
                Color = goaldto.Colour,
                StartDate = goaldto.StartDate,
                EndDate = goaldto.EndDate,
                IPriorities = goaldto.IPriorities,
                Reminder = goaldto.Reminder,
                ICatgorytype = goaldto.ICatgorytype,
                IGoalTimingType = goaldto.IGoalTimingType,
                IGoalMode = goaldto.IGoalMode,
                SpecificWeekDays = goaldto.SpecificWeekDays,
                SpecificMonthDays = goaldto.SpecificMonthDays,
                SpecificYearDayDate = goaldto.SpecificYearDayDate,
                IsActive = goaldto.IsActive
            };
            //make sure the user is the one who creates the goal
            newGoal.UserId = userdata.Id;
            // Only stages the insert; nothing reaches the database until SaveChangesAsync after
            // all tasks pass validation, so a rejected task leaves no goal behind.
            _dbContext.Goals.Add(newGoal);

            // save and add tasks.
            if (goaldto.Tasks != null && goaldto.Tasks.Any())
            {
                // Each task is validated and staged in turn, so the first failing task aborts the
                // whole request and earlier staged tasks are discarded with the rollback.
                foreach(var task in goaldto.Tasks)
                {
                    try
                    {
                        // Task dates get the same local-to-UTC conversion as the goal, so all
                        // comparisons below are between UTC values.
                        var utcDate = TimeLocalization.ConvertUserLocalTimeToUtc(userdata.TimeZone, task.StartDate);
                        task.StartDate = DateTime.Parse(utcDate.ToString());
                        //check for end date
                        if (task.EndDate != null) 
                        {
                            var endutcDate = TimeLocalization.ConvertUserLocalTimeToUtc
                                (userdata.TimeZone,(DateTime)task.EndDate);
                            // Assigned without the string round trip, matching how the goal's end
                            // date is handled.
                            task.EndDate = endutcDate;
                        }
                        
                        // The five checks require goal start <= task start <= task end <= goal
                        // end, plus goal start <= task end. For example, with a goal of Jan 1 to
                        // Jan 31 and a task of Jan 5 to Feb 2, the first four checks pass and the
                        // last one rejects the request.
                        if (goaldto.StartDate > task.StartDate)
                        {
                            await transaction.RollbackAsync();
                            responseMessage.status = 422;
                            responseMessage.message = "Cannot save! Goal Start date cannot be greater than tasks start date";
                            responseMessage.data = null;
                            return responseMessage; 
                        }
                        // Skipped when the task has no end date. The later end-date checks
                        // likewise compare against null, and a lifted comparison with null is
                        // false in C#, so open-ended tasks or goals pass them.
                        if (task.EndDate != null && task.StartDate > task.EndDate)
                        {
                            await transaction.RollbackAsync();
                            responseMessage.status = 422;
                            responseMessage.message = "Cannot save! Task start date cannot be greater than its end date";
                            responseMessage.data = null;
                            return responseMessage; 
                        }
                        // Redundant once the two checks above pass, but it still guards the case
                        // where the task end precedes the goal start.
                        if (task.EndDate != null && goaldto.StartDate > task.EndDate)
                        { 
                            await transaction.RollbackAsync();
                            responseMessage.status = 422;
                            responseMessage.message = "Cannot save! Task end date cannot be less than goals start date";
                            responseMessage.data = null;
                            return responseMessage; 
                        }
                        // Only applies to goals with an end date; a goal without one accepts any
                        // task start on or after its own start.
                        if(goaldto.EndDate != null && goaldto.EndDate < task.StartDate)
                        { 
                            await transaction.RollbackAsync();
                            responseMessage.status = 422;
                            responseMessage.message = "Cannot save! Goals end date cannot be less than tasks start date";
                            responseMessage.data = null;
                            return responseMessage;
                        }
                        // If the task has no end date this comparison is false, so an open-ended
                        // task inside a bounded goal is accepted.
                        if (goaldto.EndDate != null && goaldto.EndDate < task.EndDate)
                        { 
                            await transaction.RollbackAsync();
                            responseMessage.status = 422;
                            responseMessage.message = "Cannot save! Goals end date cannot be less than tasks end date";
                            responseMessage.data = null;
                            return responseMessage;
                        }
                    }
                    catch (Exception)
                    {
                        // Catches failures from the task date conversions and returns the same 422
                        // time zone message used for the goal's dates.
                        await transaction.RollbackAsync();
                        responseMessage.status = 422;
                        responseMessage.message = "Cannot save! Time zone issue.";
                        responseMessage.data = null;
                        return responseMessage;
                    }

                    // Builds the entity from the already converted DTO values, so stored task
                    // dates are UTC. The task is linked to the goal through newGoal.Id, read after
                    // the goal was added to the context.
                    var taskdto = new MyTask
                    {
                        Name = task.Name,
                        StartDate = task.StartDate,
                        EndDate = task.EndDate,
                        ICatgorytypeValue = task.ICatgorytypeValue,
                        Reminder = task.Reminder,
                        IPriorities = task.IPriorities,
                        ICatgorytype = task.ICatgorytype,
                        GoalId = newGoal.Id,
                    };
                    // Staged only; all tasks are written together with the goal by the single
                    // SaveChangesAsync below.
                    _dbContext.MyTasks.Add(taskdto);
                }
            }

            // save new goal
            await _dbContext.SaveChangesAsync();
            // Once committed, the goal is permanent; none of the email steps below can undo it,
            // and their errors are swallowed.
            await transaction.CommitAsync();

            // send new goal email
            var g = _dbContext.Goals
                .Include(g => g.Category.GoalType)
                .Include(g => g.MyTasks)
                .Where(g => g.Id == newGoal.Id)
                .FirstOrDefault();

            // Stays empty unless the email is sent, and is appended to the final success message,
            // so the caller can tell whether mail went out.
            var emailsent = "";
            if(g != null)
            {

                /* Email Code Starts Here */

                var ColorCode = string.Empty;
                // The goal colour is blended toward white by this fraction to get a lighter
                // companion shade for the template.
                var ColorBlendPercentage = 0.30D;
                var ColorBlendCode = string.Empty;
                // A null or malformed colour on the goal makes the helper fail, and the catch then
                // substitutes the application theme colour and its blend.
                try
                {
                    ColorCode = g.Color;
                    Color startColor = HexColorBlendHelper.HexToColor(ColorCode);        // original color
                    Color endColor = Color.White; // Blend with white
                    ColorBlendCode = HexColorBlendHelper.BlendColor(startColor, endColor, ColorBlendPercentage);
                }
                catch (Exception Ex)
                {
                    // Both values come from the same defaults so the colour and its lighter shade
                    // stay consistent.
                    ColorCode = GlobalAppDefaults.ThemeColor;
                    ColorBlendCode = GlobalAppDefaults.ThemeColorBlend;
                }
                

                //$"{NAME_OF_GOAL_TYPE}
                var GoalType = WebUtility.HtmlEncode(g.Category.GoalType.Name);
                // The goal type id is matched against four known keys to choose an image; an
                // unmatched id leaves the image empty, and an empty string is substituted into the
                // template.
                var goaltypekey = g.Category.GoalType.Id;
                var GoalTypeImageHere = "";
                if (goaltypekey.Equals(GlobalGoalTypeData.Spiritual_GoalType_Key))
                {
                    GoalTypeImageHere = GlobalGoalTypeData.Spiritual_GoalType_Image;
                }
                else if (goaltypekey.Equals(GlobalGoalTypeData.Mental_GoalType_Key))
                {
                    GoalTypeImageHere = GlobalGoalTypeData.Mental_GoalType_Image;
                }
                else if (goaltypekey.Equals(GlobalGoalTypeData.Physical_GoalType_Key))
                {
                    GoalTypeImageHere = GlobalGoalTypeData.Physical_GoalType_Image;
                }
                else if (goaltypekey.Equals(GlobalGoalTypeData.Material_GoalType_Key))
                {
                    GoalTypeImageHere = GlobalGoalTypeData.Material_GoalType_Image;
                }
                // Always "normal" here; it fills the {GoalTypeMoodHere} token in the template.
                var GoalTypeMoodHere = "normal";
                //$"{NAME_OF_CATEGORY}
                var NAME_OF_CATEGORY = WebUtility.HtmlEncode(g.Category.Name);
                // $"{GOAL_TYPE}
                var GOAL_TYPE = "";
                // Maps the tracking kind to display text; an enum value not listed here leaves the
                // label empty in the email.
                if (g.ICatgorytype == GlobalEnums.ICatgorytype.YesNo)
                {
                    GOAL_TYPE = "With a Yes or No";
                }
                else if (g.ICatgorytype == GlobalEnums.ICatgorytype.NumericValue)
                {
                    GOAL_TYPE = "With a Numeric Value";
                }
                else if (g.ICatgorytype == GlobalEnums.ICatgorytype.Timer)
                {
                    GOAL_TYPE = "With a Timer";
                }
                else if (g.ICatgorytype == GlobalEnums.ICatgorytype.CheckList)
                {
                    GOAL_TYPE = "With a Checklist";
                }
                //$"{NAME_OF_GOAL}
                var NAME_OF_GOAL = WebUtility.HtmlEncode(g.Name);
                // $"{PRIORITY}
                var PRIORITY = "";
                // Priority labels follow the same pattern; an unlisted value gives an empty cell
                // rather than an error.
                if (g.IPriorities == GlobalEnums.IPriorities.very_low)
                {
                    PRIORITY = "Very Low";
                }
                else if (g.IPriorities == GlobalEnums.IPriorities.low)
                {
                    PRIORITY = "Low";
                }
                else if (g.IPriorities == GlobalEnums.IPriorities.medium)
                {
                    PRIORITY = "Medium";
                }
                else if (g.IPriorities == GlobalEnums.IPriorities.high)
                {
                    PRIORITY = "High";
                }
                else if (g.IPriorities == GlobalEnums.IPriorities.very_high)
                {
                    PRIORITY = "Very High";
                }
                //$"{START_DATE}
                var localStartDate = TimeLocalization.ConvertUtcToUserLocalTime(userdata.TimeZone, goaldto.StartDate);
                // Dates use a fixed month/day/year pattern, e.g. a local start of 9 March 2025
                // shows as 03/09/2025.
                var START_DATE = localStartDate.ToString("MM/dd/yyyy");
                // $"{END_DATE}
                var END_DATE = goaldto.EndDate == null ? "" : TimeLocalization.ConvertUtcToUserLocalTime(userdata.TimeZone, g.EndDate.Value).ToString("MM/dd/yyyy");
                //$"{REMINDER_TIME}
                var REMINDER_TIME = newGoal.Reminder == null ? "" : localStartDate.Subtract(newGoal.Reminder.Value).ToString("t");
                //$"{DESCRIPTION_OF_THE_GOAL}
                var DESCRIPTION_OF_THE_GOAL = WebUtility.HtmlEncode(g.Description);

                // Every failure from here to sending, such as a missing template or a bad format
                // string, is swallowed; the goal stays created and the message simply omits the
                // email note.
                try
                {
                    // The template file is read from disk on each call, so changes to it apply
                    // without a rebuild.
                    var templatePath = Path.Combine(GlobalApp.TemplatesBaseDirectory, "NewGoal.html");

                    //load html from disk
                    var bodyBuilder = new BodyBuilder();
                    using (StreamReader SourceReader = System.IO.File.OpenText(templatePath))
                    {
                        // Only HtmlBody is used; the builder serves as a holder for the template
                        // text.
                        bodyBuilder.HtmlBody = SourceReader.ReadToEnd();
                    }

                    //task html
                    var Strtasks = new StringBuilder();
                    // When the goal has no tasks the task section is an empty string, and {9} in
                    // the template renders nothing.
                    if (g.MyTasks.Any())
                    {
                        // The count is used below to put a divider between entries but not after
                        // the last one.
                        var taskcount = g.MyTasks.Count();
                        List<MyTask> tasks = g.MyTasks.ToList();

                        // Opens a wrapper div that is closed by the footer appended after the
                        // loop; both are added only when there are tasks.
                        var taskheader =
                            $@"<div style=""background-color: #fff; padding: 19px"">
                                                    <div>
                                                        <span style=""color: #000; font-size: 18px; font-weight: 600"">Task Info.</span>
                                                    </div>";

                        Strtasks.Append(taskheader);
                        // One-based counter shown before each task name, e.g. "1-", "2-".
                        var ctr = 0;
                        foreach (var task in tasks)
                        {
                            ctr++;
                            // Task names are HTML-encoded because they are inserted into markup
                            // that is not encoded again later.
                            var title = WebUtility.HtmlEncode(task.Name);
                            var START_DATE_OF_TASK = "";
                            var END_DATE_OF_TASK = "";
                            // Date conversion failures for a task are ignored, leaving its date
                            // cells empty instead of dropping the email.
                            try
                            {
                                var startutcDate =
                                    TimeLocalization.ConvertUtcToUserLocalTime(userdata.TimeZone, task.StartDate);
                                // Stored task dates are UTC, so they are converted back to local
                                // time before formatting.
                                START_DATE_OF_TASK = DateTime.Parse(startutcDate.ToString()).ToString("MM/dd/yyyy");

                                if (task.EndDate != null)
                                {
                                    var endutcDate = TimeLocalization.ConvertUtcToUserLocalTime
                                        (userdata.TimeZone, (DateTime)task.EndDate);
                                    END_DATE_OF_TASK = endutcDate.ToString("MM/dd/yyyy");
                                }
                            }
                            catch (Exception Ex)
                            {
                            }
                            //$"{PRIORITY_OF_THE_TASK}
                            var PRIORITY_OF_THE_TASK = "";
                            // Same priority-to-label mapping as the goal; an unlisted value leaves
                            // the cell empty.
                            if (task.IPriorities == GlobalEnums.IPriorities.very_low)
                            {
                                PRIORITY_OF_THE_TASK = "Very Low";
                            }
                            else if (task.IPriorities == GlobalEnums.IPriorities.low)
                            {
                                PRIORITY_OF_THE_TASK = "Low";
                            }
                            else if (task.IPriorities == GlobalEnums.IPriorities.medium)
                            {
                                PRIORITY_OF_THE_TASK = "Medium";
                            }
                            else if (task.IPriorities == GlobalEnums.IPriorities.high)
                            {
                                PRIORITY_OF_THE_TASK = "High";
                            }
                            else if (task.IPriorities == GlobalEnums.IPriorities.very_high)
                            {
                                PRIORITY_OF_THE_TASK = "Very High";
                            }
                            // Unlike the dates above, this conversion is outside the task-level
                            // try, so an exception here skips the whole email through the outer
                            // catch.
                            var TASK_START_TIME = TimeLocalization.ConvertUtcToUserLocalTime
                                (userdata.TimeZone, task.StartDate).ToString("h:mm:ss tt");
                            var TASK_END_TIME = "";
                            if (task.EndDate != null)
                            {
                                TASK_END_TIME = TimeLocalization.ConvertUtcToUserLocalTime
                                    (userdata.TimeZone, (DateTime)task.EndDate).ToString("h:mm:ss tt");
                            }
                            // One block per task: a numbered title row, a row with start date, end
                            // date and priority, and a row with start and end times.
                            var groupTask = 
                                $@"<div style=""display: block; margin-top: 5px"">
                                                <span class=""font-mobile-medium""
                                                      style=""font-weight: 500; color: #676a6c; display: block"">
                                                    <span class=""font-mobile-small""
                                                          style=""font-weight: 600; color: #000"">{ctr.ToString()}-</span>{title}</span>
                                            </div>
                                            <table style=""margin-top: 7px; margin-left: 15px""
                                                   cellspacing=""0""
                                                   cellpadding=""0""
                                                   width=""100%"">
                                                <tr>
                                                    <td width=""35%"">
                                                        <div style=""display: block"">
                                                            <span class=""font-mobile-medium""
                                                                  style=""font-weight: 500; color: #676a6c; display: block"">Start Date</span>
                                                            <span class=""font-mobile""
                                                                  style=""font-weight: 400; color: #000; display: block"">{START_DATE_OF_TASK}</span>
                                                        </div>
                                                    </td>
                                                    <td width=""35%"">
                                                        <div style=""display: block"">
                                                            <span class=""font-mobile-medium""
                                                                  style=""font-weight: 500; color: #676a6c; display: block"">End Date</span>
                                                            <span class=""font-mobile""
                                                                  style=""font-weight: 400; color: #000; display: block"">{END_DATE_OF_TASK}</span>
                                                        </div>
                                                    </td>
                                                    <td width=""30%"">
                                                        <div style=""display: block"">
                                                            <span class=""font-mobile-medium""
                                                                  style=""font-weight: 500; color: #676a6c; display: block"">Priority</span>
                                                            <span class=""font-mobile""
                                                                  style=""font-weight: 400; color: #000; display: block"">{PRIORITY_OF_THE_TASK}</span>
                                                        </div>
                                                    </td>
                                                </tr>
                                            </table>
                                            <table style=""margin-top: 7px; margin-left: 15px""
                                                   cellspacing=""0""
                                                   cellpadding=""0""
                                                   width=""70%"">
                                                <tr>
                                                    <td width=""35%"">
                                                        <div style=""display: block"">
                                                            <span class=""font-mobile-medium""
                                                                  style=""font-weight: 500; color: #676a6c; display: block"">Start Time</span>
                                                            <span class=""font-mobile""
                                                                  style=""font-weight: 400; color: #000; display: block"">{TASK_START_TIME}</span>
                                                        </div>
                                                    </td>
                                                    <td width=""35%"">
                                                        <div style=""display: block"">
                                                            <span class=""font-mobile-medium""
                                                                  style=""font-weight: 500; color: #676a6c; display: block"">End Time</span>
                                                            <span class=""font-mobile""
                                                                  style=""font-weight: 400; color: #000; display: block"">{TASK_END_TIME}</span>
                                                        </div>
                                                    </td>
                                                </tr>
                                            </table>";
                            Strtasks.Append(groupTask);
                            // With 3 tasks, a divider follows tasks 1 and 2; when ctr reaches 3
                            // the condition is false.
                            if (taskcount > ctr)
                            {
                                Strtasks.Append(@"<div style=""height: 1px; background-color: #e1e5f0; margin-top: 10px""></div>");
                            }
                        }
                        // Closes the wrapper div opened by the task header.
                        var taskfooter = "</div>";
                        Strtasks.Append(taskfooter);
                    }


                    // Positional items {0} to {9} receive, in order: goal type name, category,
                    // tracking label, goal name, priority, start date, end date, reminder,
                    // description and task HTML. Format runs first, so any literal brace in the
                    // template, including the named tokens replaced below, must be doubled there
                    // or Format throws.
                    var ConvertedHtml = string.Format(bodyBuilder.HtmlBody, GoalType, NAME_OF_CATEGORY, GOAL_TYPE, NAME_OF_GOAL, PRIORITY,
                        START_DATE, END_DATE, REMINDER_TIME, DESCRIPTION_OF_THE_GOAL, Strtasks.ToString());
                    // Colour codes are HTML-encoded before insertion, while the image and link
                    // values below are inserted as they are.
                    var ColorCode1 = WebUtility.HtmlEncode(ColorCode ?? "");
                    var ColorBlendCode1 = WebUtility.HtmlEncode(ColorBlendCode ?? "");
                    var GoalTypeImageHere1 = GoalTypeImageHere ?? "";
                    var GoalTypeMoodHere1 = GoalTypeMoodHere ?? "";
                    // Named tokens are filled after Format with plain string replacement, so each
                    // occurrence of a token is replaced.
                    ConvertedHtml = ConvertedHtml.Replace("{goalhexColor}", ColorCode1);
                    ConvertedHtml = ConvertedHtml.Replace("{goalhexBlendColor}", ColorBlendCode1);
                    ConvertedHtml = ConvertedHtml.Replace("{GoalTypeImageHere}", GoalTypeImageHere1);
                    ConvertedHtml = ConvertedHtml.Replace("{GoalTypeMoodHere}", GoalTypeMoodHere1);
                    ConvertedHtml = ConvertedHtml.Replace("{GoalTracker_Images_Bucket}", GlobalAppImages.GoalTracker_Images_Bucket);
                    ConvertedHtml = ConvertedHtml.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                    ConvertedHtml = ConvertedHtml.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                    ConvertedHtml = ConvertedHtml.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                    ConvertedHtml = ConvertedHtml.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                    ConvertedHtml = ConvertedHtml.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);

                    // The mail goes to the creating user's own address with subject "New Goal";
                    // the final argument marks the body as HTML.
                    var sendemailmodel = new EmailModel(
                        userdata.Email, "New Goal", ConvertedHtml, true);

                    // Sendemail reports success as a bool; a false result leaves emailsent empty.
                    var response = _emailHelper.Sendemail(sendemailmodel);
                    if (response)
                    {
                        emailsent = "New goal email sent";
                        // These values are overwritten just below, so only emailsent affects what
                        // the caller sees.
                        responseMessage.status = 200;
                        responseMessage.message = emailsent;
                    }
                }
                catch (Exception Ex)
                {
                }
                /* Email Code Ends Here */
            }
            // Reached whether or not the email was sent, e.g. "Goal created successfully! New goal
            // email sent" or the bare text with a trailing space.
            responseMessage.status = 200;
            responseMessage.message = "Goal created successfully! " + emailsent;
                
            // No data member is set on success, so callers reading data should expect it to be
            // absent rather than null.
            return responseMessage;
        }
        catch (Exception ex)
        {
            // Catches anything not handled above, such as a failed save, and returns the exception
            // message with status 500.
            await  transaction.RollbackAsync();
            responseMessage.status = 500;
            responseMessage.message = ex.Message;
                
            // Returned without a data member, unlike the validation failures, which set data to
            // null.
            return responseMessage;
        }
    }
}

/*
 * Creates a goal and its optional tasks for the user named in the JWT and reports the outcome as a
 * dynamic object with status, message and data. Goal and task dates arrive in the user's local
 * time. They are converted to UTC with the user's stored time zone, checked against each other,
 * and saved inside one database transaction. After saving, the goal is reloaded with its category,
 * goal type and tasks. That reload fills an HTML email template, which is sent to the user before
 * the transaction commits. Email failures never block creation, while any other unexpected
 * exception rolls everything back and returns 500.
 */
using AutoMapper;
using EzGoalTracker.Dtos;
using EzGoalTracker.Dtos.TaskDto;
using EzGoalTracker.Models;
using EzGoalTracker.Dtos.Goal;
using EzGoalTracker.Repositories.Goalsetting;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using MimeKit;
using Serilog;
using System.Drawing;
using System.Dynamic;
using System.Net;
using System.Text;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

using User = EzGoalTracker.Models.User;

namespace EzGoalTracker.Repositories.Goalsetting
{
    public partial class GoalRepository : IGoalRepositry
    {
        /// <summary>
        /// Returns an ExpandoObject rather than throwing. Every exit sets status to an HTTP status
        /// code, message to user-facing text, and data to null or, on success, an anonymous object
        /// holding the reloaded goal. Callers must read status to tell success from failure,
        /// because validation problems return 400, 404 or 422 through the same path.
        /// </summary>
        public async Task<ExpandoObject> CreateGoal(Goaldto goaldto)
        {
            // Dynamic so each branch can set status, message and data without a declared result
            // type.
            dynamic response = new ExpandoObject();
            // The transaction is opened before any checks so the single SaveChangesAsync below
            // runs inside it and only becomes durable at CommitAsync. The finally block disposes
            // it on every path, including the early returns that come before anything was written.
            var transaction = await _dbContext.Database.BeginTransactionAsync();

            try
            {
                // The user id comes only from the token, never from the request body. A value that
                // does not parse as a GUID returns 400 before any database access.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid currentUserId))
                {
                    Log.Error($"\n\n CreateGoal Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // FindAsync looks the user up by primary key. The same user object later supplies
                // the time zone, the mood for the email and the recipient address.
                var user = await _dbContext.Users.FindAsync(currentUserId);

                if (user == null)
                {
                    Log.Error($"\n\n CreateGoal User not found with ID: {currentUserId}");
                    response.status = StatusCodes.Status404NotFound;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // Every date conversion below needs the user's time zone. Without one, the request
                // stops here with 400 and nothing is converted or staged.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n CreateGoal User found with ID {currentUserId}, but timezone is missing.");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // Conversion failures are caught here so they return 422 "Time zone issue" instead
                // of reaching the outer handler's 500.
                try
                {
                    var userStartTime = goaldto.StartDate;
                    // The converted start is written back through its text form, so
                    // goaldto.StartDate holds UTC from here on. The mapper and all later
                    // comparisons use that UTC value.
                    var convertedStartTime = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, goaldto.StartDate);
                    goaldto.StartDate = DateTime.Parse($"{convertedStartTime}");

                    // The end date is optional. When present, it is converted with the same zone
                    // and must not come before the start. For example, local 10:00 to local 09:00
                    // shift by the same offset, so start > end still holds and the request returns
                    // 400. Nothing has been staged yet, so no rollback is needed on this path.
                    if (goaldto.EndDate != null)
                    {
                        var converttedEndTime = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, goaldto.EndDate.Value);
                        goaldto.EndDate = converttedEndTime;

                        if (goaldto.StartDate > goaldto.EndDate)
                        {
                            response.status = StatusCodes.Status400BadRequest;
                            response.message = "Failed! Goal start date cannot be greater than its end date.";
                            response.data = null;
                            return response;
                        }
                    }
                }
                catch (Exception)
                {
                    response.status = StatusCodes.Status422UnprocessableEntity;
                    response.message = "Cannot save! Time zone issue.";
                    response.data = null;
                    return response;
                }

                // Mapping happens only after conversion, so the Goal entity receives UTC dates.
                // The owner is set from the token-resolved user, and Color is filled from the
                // DTO's Colour by hand.
                var newGoal = _mapper.Map<Goal>(goaldto);
                newGoal.UserId = user.Id;
                var goalcolour = goaldto.Colour;
                newGoal.Color = goaldto.Colour;
                // Add only stages the goal in the change tracker. Nothing reaches the database
                // until SaveChangesAsync.
                _dbContext.Goals.Add(newGoal);

                // A null or empty task list skips the loop, and the goal is saved on its own.
                if (goaldto.Tasks != null && goaldto.Tasks.Any())
                {
                    foreach (var task in goaldto.Tasks)
                    {

                        // Each task's dates are converted to UTC the same way as the goal's, then
                        // checked against the goal in a fixed order. The first failing check rolls
                        // back and returns 422. For example, a goal running from the 1st to the
                        // 31st with a task running from the 5th to the 2nd of the next month
                        // passes the first four checks and fails the last one, on the end dates.
                        try
                        {
                            var userStartTime = task.StartDate;
                            var convertedStartTime = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, task.StartDate);
                            task.StartDate = DateTime.Parse($"{convertedStartTime}");

                            if (task.EndDate != null)
                            {
                                var converttedEndTime = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, task.EndDate.Value);
                                task.EndDate = converttedEndTime;
                            }

                            // A task may not start before its goal starts.
                            if (goaldto.StartDate > task.StartDate)
                            {
                                await transaction.RollbackAsync();
                                response.status = StatusCodes.Status422UnprocessableEntity;
                                response.message = "Cannot save! Goal Start date cannot be greater than tasks start date";
                                response.data = null;
                                return response;
                            }
                            else if (task.EndDate != null && task.StartDate > task.EndDate)
                            {
                                await transaction.RollbackAsync();
                                response.status = StatusCodes.Status422UnprocessableEntity;
                                response.message = "Cannot save! Task start date cannot be greater than its end date";
                                response.data = null;
                                return response;
                            }
                            else if (task.EndDate != null && goaldto.StartDate > task.EndDate.Value)
                            {
                                await transaction.RollbackAsync();
                                response.status = StatusCodes.Status422UnprocessableEntity;
                                response.message = "Cannot save! Task end date cannot be less than goals start date";
                                response.data = null;
                                return response;
                            }
                            else if (goaldto.EndDate != null && goaldto.EndDate < task.StartDate)
                            {
                                await transaction.RollbackAsync();
                                response.status = StatusCodes.Status422UnprocessableEntity;
                                response.message = "Cannot save! Goals end date cannot be less than tasks start date";
                                response.data = null;
                                return response;
                            }
                            else if (goaldto.EndDate != null && task.EndDate != null && goaldto.EndDate < task.EndDate)
                            {
                                await transaction.RollbackAsync();
                                response.status = StatusCodes.Status422UnprocessableEntity;
                                response.message = "Cannot save! Goals end date cannot be less than tasks end date";
                                response.data = null;
                                return response;
                            }

                        }
                        catch (Exception)
                        {
                            // Any conversion or parse failure for a task rolls back and returns
                            // 422, matching the goal's own conversion failure message.
                            await transaction.RollbackAsync();
                            response.status = StatusCodes.Status422UnprocessableEntity;
                            response.message = "Cannot save! Time zone issue.";
                            response.data = null;
                            return response;
                        }

                        // multipleDates is copied as given. Null or empty input is stored as a
                        // null SpecificDays.
                        var specificDays = string.Empty;

                        if (task.multipleDates != null)
                        {
                            specificDays = task.multipleDates;
                        }

                        // The task entity is built by hand from the converted DTO, so its dates
                        // are the UTC values checked above. It is linked to the new goal through
                        // GoalId.
                        var newTask = new MyTask
                        {
                            Name = task.Name,
                            StartDate = task.StartDate,
                            EndDate = task.EndDate,
                            ICatgorytypeValue = task.ICatgorytypeValue,
                            Reminder = task.Reminder,
                            IPriorities = task.IPriorities,
                            ICatgorytype = task.ICatgorytype,
                            GoalId = newGoal.Id,
                            SpecificDays = string.IsNullOrEmpty(specificDays) ? null : specificDays,
                        };

                        // Staged in the same context as the goal, so the one save below writes the
                        // goal and all its tasks together.
                        _dbContext.MyTasks.Add(newTask);
                    }
                }

                // Writes the goal and tasks inside the open transaction. They stay uncommitted
                // until CommitAsync. An exception here goes to the outer catch, which rolls back
                // and returns 500.
                await _dbContext.SaveChangesAsync();

                var IGoalTimingType = goaldto.IGoalTimingType;

                // Reloads the saved goal with its category, the category's goal type and its
                // tasks. The email and the response data both need those related names and rows.
                var newGoalCreated = _dbContext.Goals
                    .Include(g => g.Category.GoalType)
                    .Include(g => g.MyTasks)
                    .FirstOrDefault(g => g.Id == newGoal.Id);
                var emailMessage = "";
                string errorMessage = "";
                // The whole email section runs only when the reload found the goal.
                if (newGoalCreated != null)
                {

                    // Colour setup: the stored hex colour is parsed and blended with white using
                    // opacity 0.3. If parsing or blending throws, both the colour and the blend
                    // fall back to the app's theme defaults.
                    var colors = string.Empty;
                    var opacity = 0.3;
                    var blendedWithWhite = string.Empty;
                    try
                    {
                        colors = newGoalCreated.Color;
                        var color = HexColorBlendHelper.HexToColor(colors);
                        blendedWithWhite = HexColorBlendHelper.BlendColor(color, Color.White, opacity);
                    }
                    catch (Exception)
                    {
                        colors = GlobalAppDefaults.ThemeColor;
                        blendedWithWhite = GlobalAppDefaults.ThemeColorBlend;
                    }

                    // Goal type, category, name and description are HTML-encoded because they are
                    // placed straight into the email's HTML.
                    var GoalType = WebUtility.HtmlEncode(newGoalCreated.Category.GoalType.Name);
                    var GoalTypekey = newGoalCreated.Category.GoalType.Id;
                    var GoalTypeImage = "";

                    // The goal type id is matched against four known keys to pick an image. Any
                    // other key leaves the image empty, so its template token becomes empty text.
                    if (GoalTypekey.Equals(GlobalGoalTypeData.Spiritual_GoalType_Key))
                    {
                        GoalTypeImage = GlobalGoalTypeData.Spiritual_GoalType_Image;
                    }
                    else if (GoalTypekey.Equals(GlobalGoalTypeData.Mental_GoalType_Key))
                    {
                        GoalTypeImage = GlobalGoalTypeData.Mental_GoalType_Image;
                    }
                    else if (GoalTypekey.Equals(GlobalGoalTypeData.Physical_GoalType_Key))
                    {
                        GoalTypeImage = GlobalGoalTypeData.Physical_GoalType_Image;
                    }
                    else if (GoalTypekey.Equals(GlobalGoalTypeData.Material_GoalType_Key))
                    {
                        GoalTypeImage = GlobalGoalTypeData.Material_GoalType_Image;
                    }

                    // The user's mood becomes the text for the template's mood token. The enum
                    // name is used for most values, "Fabulous" is written capitalised, and any
                    // unmatched value falls back to "normal".
                    var userMode = "";
                    if (user.UserMode == IUserMode.angry)
                    {
                        userMode = IUserMode.angry.ToString();
                    }
                    else if (user.UserMode == IUserMode.bad)
                    {
                        userMode = IUserMode.bad.ToString();
                    }
                    else if (user.UserMode == IUserMode.normal)
                    {
                        userMode = IUserMode.normal.ToString();
                    }
                    else if (user.UserMode == IUserMode.happy)
                    {
                        userMode = IUserMode.happy.ToString();
                    }
                    else if (user.UserMode == IUserMode.fabulous)
                    {
                        userMode = "Fabulous";
                    }
                    else
                    {
                        userMode = IUserMode.normal.ToString();
                    }

                    var GoalCategory = WebUtility.HtmlEncode(newGoalCreated.Category.Name);
                    var GoalCategoryType = "";
                    // Turns the goal's category type into the phrase shown in the email. Unmatched
                    // values leave it empty.
                    if (newGoalCreated.ICatgorytype == ICatgorytype.YesNo)
                    {
                        GoalCategoryType = "With a Yes or No";
                    }
                    else if (newGoalCreated.ICatgorytype == ICatgorytype.NumericValue)
                    {
                        GoalCategoryType = "With a Numeric Value";
                    }
                    else if (newGoalCreated.ICatgorytype == ICatgorytype.Timer)
                    {
                        GoalCategoryType = "With a Timer";
                    }
                    else if (newGoalCreated.ICatgorytype == ICatgorytype.CheckList)
                    {
                        GoalCategoryType = "With a Checklist";
                    }

                    var goalName = WebUtility.HtmlEncode(newGoalCreated.Name);

                    // Turns the goal's priority enum into a display label. Unmatched values leave
                    // it empty.
                    var priority = "";
                    if (newGoalCreated.IPriorities == IPriorities.very_low)
                    {
                        priority = "Very Low";
                    }
                    else if (newGoalCreated.IPriorities == IPriorities.low)
                    {
                        priority = "Low";
                    }
                    else if (newGoalCreated.IPriorities == IPriorities.medium)
                    {
                        priority = "Medium";
                    }
                    else if (newGoalCreated.IPriorities == IPriorities.high)
                    {
                        priority = "High";
                    }
                    else if (newGoalCreated.IPriorities == IPriorities.very_high)
                    {
                        priority = "Very High";
                    }

                    // The goal's dates are turned back into the user's zone for display, like the
                    // task dates at the conversion below.
                    var localStartDate = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, goaldto.StartDate);
                    // Shown as month, day and four-digit year separated by slashes, using the
                    // local date from the conversion above.
                    var startDate = $"{localStartDate.ToString("MM/dd/yyyy")}";
                    // With no end date the end text stays empty, which leaves that template slot
                    // blank.
                    var endDate = "";
                    if (goaldto.EndDate != null)
                    {
                        endDate = $"{(goaldto.EndDate == null ? "" : TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, newGoalCreated.EndDate.Value).ToString("MM/dd/yyyy"))}";
                    }

                    // Reminder must hold a value, which Goaldto's Required ensures. The email shows
                    // the goal's local start minus the reminder, in short time form. For example,
                    // 09:00 minus 00:30 shows as 8:30.
                    var rmdTime = $"{localStartDate.Subtract(goaldto.Reminder.Value).ToString("t")}";
                    var description = WebUtility.HtmlEncode(newGoalCreated.Description);
                    var createdAt = $"{newGoalCreated.StartDate.ToString("d")}";

                    // Everything from reading the template to sending is inside this try. A
                    // missing template file, a bad format string or a send failure is swallowed,
                    // and the goal still commits with no email note in the message.
                    try
                    {
                        //email sending
                        var pathString = Path.Combine(GlobalApp.TemplatesBaseDirectory, "NewGoal.html");
                        // The template file is read whole and then used as a composite format
                        // string below.
                        var body = new BodyBuilder();
                        using (StreamReader SourceReader = System.IO.File.OpenText(pathString))
                        {
                            body.HtmlBody = SourceReader.ReadToEnd();
                        }

                        // Holds the task section of the email. With no tasks it stays empty, so
                        // the task placeholder in the template is filled with nothing.
                        StringBuilder emailtaskinfo = new StringBuilder("");
                        if (newGoalCreated.MyTasks.Any())
                        {
                            var totaltasks = newGoalCreated.MyTasks.Count();
                            var tasks = newGoalCreated.MyTasks.ToList();
                            var tasktabledivhtml = "<div style=\"background-color: #fff; padding: 19px\">\r\n" +
                                                "                                                    <div>\r\n" +
                                                "                                                        <span style=\"color: #000; font-size: 18px; font-weight: 600\">Task Info.</span>\r\n" +
                                                "                                                    </div>";

                            emailtaskinfo.Append(tasktabledivhtml);
                            // count numbers the tasks from 1 and controls the dividers, which go
                            // after every task except the last. For example, three tasks get
                            // dividers after the first and second.
                            var count = 0;
                            foreach (var task in tasks)
                            {
                                count++;
                                var taskName = WebUtility.HtmlEncode($"{task.Name}");
                                var taskStime = "";
                                var taskEtime = "";

                                // A conversion error here only leaves that task's date text empty.
                                // The email still goes out.
                                try
                                {
                                    var stime = task.StartDate;
                                    var convertedStarttime = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, task.StartDate);
                                    taskStime = $"{DateTime.Parse($"{convertedStarttime}").ToString("MM/dd/yyyy")}";

                                    if (task.EndDate != null)
                                    {
                                        var converttedEndTime = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, task.EndDate.Value);
                                        taskEtime = $"{converttedEndTime.ToString("MM/dd/yyyy")}";
                                    }
                                }
                                catch (Exception)
                                {
                                }

                                // Same priority labels as the goal's, applied to each task.
                                var taskpriority = "";
                                if (task.IPriorities == IPriorities.very_low)
                                {
                                    taskpriority = "Very Low";
                                }
                                else if (task.IPriorities == IPriorities.low)
                                {
                                    taskpriority = "Low";
                                }
                                else if (task.IPriorities == IPriorities.medium)
                                {
                                    taskpriority = "Medium";
                                }
                                else if (task.IPriorities == IPriorities.high)
                                {
                                    taskpriority = "High";
                                }
                                else if (task.IPriorities == IPriorities.very_high)
                                {
                                    taskpriority = "Very High";
                                }

                                // Task start and end times are shown in the user's local time.
                                var taskStartTime = $"{TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, task.StartDate).ToString("h:mm:ss tt")}";
                                // Unlike the dates above, these time conversions sit outside the
                                // inner try. If one throws, the exception reaches the outer email
                                // catch and no email is sent.
                                var taskEndTime = "";
                                if (task.EndDate != null)
                                {
                                    taskEndTime = $"{TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, task.EndDate.Value).ToString("h:mm:ss tt")}";
                                }

                                // One block per task shows its number prefix such as "1-", the
                                // encoded name, the start and end dates, the priority, and the
                                // start and end times.
                                var tasktablehtml = "<div style=\"display: block; margin-top: 5px\">\r\n" +
                                                 "                                                <span class=\"font-mobile-medium\"\r\n" +
                                                 "                                                      style=\"font-weight: 500; color: #676a6c; display: block\">\r\n" +
                                                 "                                                    <span class=\"font-mobile-small\"\r\n" +
                                                 $"                                                          style=\"font-weight: 600; color: #000\">{count}-</span>{taskName}</span>\r\n" +
                                                 "                                            </div>\r\n" +
                                                 "                                            <table style=\"margin-top: 7px; margin-left: 15px\"\r\n" +
                                                 "                                                   cellspacing=\"0\"\r\n" +
                                                 "                                                   cellpadding=\"0\"\r\n" +
                                                 "                                                   width=\"100%\">\r\n" +
                                                 "                                                <tr>\r\n" +
                                                 "                                                    <td width=\"35%\">\r\n" +
                                                 "                                                        <div style=\"display: block\">\r\n" +
                                                 "                                                            <span class=\"font-mobile-medium\"\r\n" +
                                                 "                                                                  style=\"font-weight: 500; color: #676a6c; display: block\">Start Date</span>\r\n" +
                                                 "                                                            <span class=\"font-mobile\"\r\n" +
                                                 $"                                                                  style=\"font-weight: 400; color: #000; display: block\">{taskStime}</span>\r\n" +
                                                 "                                                        </div>\r\n" +
                                                 "                                                    </td>\r\n" +
                                                 "                                                    <td width=\"35%\">\r\n" +
                                                 "                                                        <div style=\"display: block\">\r\n" +
                                                 "                                                            <span class=\"font-mobile-medium\"\r\n" +
                                                 "                                                                  style=\"font-weight: 500; color: #676a6c; display: block\">End Date</span>\r\n" +
                                                 "                                                            <span class=\"font-mobile\"\r\n" +
                                                 $"                                                                  style=\"font-weight: 400; color: #000; display: block\">{taskEtime}</span>\r\n" +
                                                 "                                                        </div>\r\n" +
                                                 "                                                    </td>\r\n" +
                                                 "                                                    <td width=\"30%\">\r\n" +
                                                 "                                                        <div style=\"display: block\">\r\n" +
                                                 "                                                            <span class=\"font-mobile-medium\"\r\n" +
                                                 "                                                                  style=\"font-weight: 500; color: #676a6c; display: block\">Priority</span>\r\n" +
                                                 "                                                            <span class=\"font-mobile\"\r\n" +
                                                 $"                                                                  style=\"font-weight: 400; color: #000; display: block\">{taskpriority}</span>\r\n" +
                                                 "                                                        </div>\r\n" +
                                                 "                                                    </td>\r\n" +
                                                 "                                                </tr>\r\n" +
                                                 "                                            </table>\r\n" +
                                                 "                                            <table style=\"margin-top: 7px; margin-left: 15px\"\r\n" +
                                                 "                                                   cellspacing=\"0\"\r\n" +
                                                 "                                                   cellpadding=\"0\"\r\n" +
                                                 "                                                   width=\"70%\">\r\n" +
                                                 "                                                <tr>\r\n" +
                                                 "                                                    <td width=\"35%\">\r\n" +
                                                 "                                                        <div style=\"display: block\">\r\n" +
                                                 "                                                            <span class=\"font-mobile-medium\"\r\n" +
                                                 "                                                                  style=\"font-weight: 500; color: #676a6c; display: block\">Start Time</span>\r\n" +
                                                 "                                                            <span class=\"font-mobile\"\r\n" +
                                                 $"                                                                  style=\"font-weight: 400; color: #000; display: block\">{taskStartTime}</span>\r\n" +
                                                 "                                                        </div>\r\n" +
                                                 "                                                    </td>\r\n" +
                                                 "                                                    <td width=\"35%\">\r\n" +
                                                 "                                                        <div style=\"display: block\">\r\n" +
                                                 "                                                            <span class=\"font-mobile-medium\"\r\n" +
                                                 "                                                                  style=\"font-weight: 500; color: #676a6c; display: block\">End Time</span>\r\n" +
                                                 "                                                            <span class=\"font-mobile\"\r\n" +
                                                 $"                                                                  style=\"font-weight: 400; color: #000; display: block\">{taskEndTime}</span>\r\n" +
                                                 "                                                        </div>\r\n" +
                                                 "                                                    </td>\r\n" +
                                                 "                                                </tr>\r\n" +
                                                 "                                            </table>";


                                emailtaskinfo.Append(tasktablehtml);

                                if (totaltasks > count)
                                {
                                    emailtaskinfo.Append("<div style=\"height: 1px; background-color: #e1e5f0; margin-top: 10px\"></div>");
                                }
                            }

                            // Closes the wrapper div opened with the "Task Info." heading.
                            var closingdiv = "</div>";
                            emailtaskinfo.Append(closingdiv);
                        }

                        // Fills the numbered template slots in order: 0 goal type, 1 category, 2
                        // category type, 3 goal name, 4 priority, 5 start date, 6 end date, 7
                        // reminder time, 8 description, 9 task HTML. Because the template passes
                        // through string.Format, any literal brace in it must be doubled. The
                        // named tokens replaced below therefore have to appear doubled in the file
                        // to survive formatting.
                        var _Brodyhtml = string.Format(
                            body.HtmlBody,
                            GoalType,
                            GoalCategory,
                            GoalCategoryType,
                            goalName,
                            priority,
                            startDate,
                            endDate,
                            rmdTime,
                            description,
                            emailtaskinfo.ToString()
                        );

                        //add goal logo to html
                        var goalhexColor = WebUtility.HtmlEncode(colors ?? "");
                        // Null values become empty text, so each token below is always replaced
                        // rather than left in the HTML.
                        var goalhexBlendColor = blendedWithWhite ?? "";
                        var goalTypeImage = GoalTypeImage ?? "";
                        var goalTypeMood = userMode ?? "";

                        // The named tokens are substituted after formatting: colour, blend colour,
                        // goal type image and mood.
                        _Brodyhtml = _Brodyhtml.Replace("{goalhexColor}", goalhexColor);
                        _Brodyhtml = _Brodyhtml.Replace("{goalhexBlendColor}", goalhexBlendColor);
                        _Brodyhtml = _Brodyhtml.Replace("{GoalTypeImageHere}", goalTypeImage);
                        _Brodyhtml = _Brodyhtml.Replace("{GoalTypeMoodHere}", goalTypeMood);

                        // Image and social-icon URLs come from the app's image settings.
                        _Brodyhtml = _Brodyhtml.Replace("{GoalTracker_Images_Bucket}", GlobalAppImages.GoalTracker_Images_Bucket);
                        _Brodyhtml = _Brodyhtml.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                        _Brodyhtml = _Brodyhtml.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                        _Brodyhtml = _Brodyhtml.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                        _Brodyhtml = _Brodyhtml.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                        _Brodyhtml = _Brodyhtml.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);

                        // The email goes to the user's stored address with the subject "New Goal".
                        // Only when Sendemail returns true does emailMessage get text, so the
                        // final message shows whether the mail was sent.
                        var emailmodel = new EmailModel(user.Email, "New Goal", _Brodyhtml, true);
                        var checkMailsent = _emailHelper.Sendemail(emailmodel);
                        if (checkMailsent)
                        {
                            emailMessage = "New goal email sent";
                            response.status = StatusCodes.Status200OK;
                            response.message = emailMessage;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                if (newGoalCreated.MyTasks != null && newGoalCreated.MyTasks.Any())
                {
                    var newTaskCreated = newGoalCreated.MyTasks.ToList();
                    newTaskCreated.ForEach(task =>
                    {
                    });

                    newGoalCreated.MyTasks = newTaskCreated;
                }

                // The commit comes only after the email attempt, and the goal and tasks become
                // durable here. On success the message reads, for example, "Goal created
                // successfully! New goal email sent", and data carries the reloaded goal.
                await transaction.CommitAsync();
                response.status = StatusCodes.Status200OK;
                response.message = $"Goal created successfully! {emailMessage}";
                response.data = new { goal = newGoalCreated };
                return response;
            }
            catch (Exception ex)
            {
                // Any exception not handled above rolls back the uncommitted insert and returns
                // 500, with the exception's own message as the response message.
                await transaction.RollbackAsync();
                response.status = StatusCodes.Status500InternalServerError;
                response.message = ex.Message;
                response.data = null;
                return response;
            }
            finally
            {
                // Runs on every return path, early validation returns included, so the transaction
                // is always released.
                if (transaction != null)
                {
                    await transaction.DisposeAsync();
                }
            }
        }
    }
}

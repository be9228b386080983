/*
 * Sends Firebase Cloud Messaging push notifications for task reminders and newly published tips,
 * and records the outcome of each send. checkTasksForNotification loads the tasks due in the
 * current UTC minute, together with their goal's user. It sends each one through
 * SendNotificationToUserAsync and, after a send that did not fail, saves a sent status and a
 * detail text on the task row. PublishTips finds active tips whose PublishDate falls in the
 * current UTC minute and sends each one through SendNotificationAsync to every top-level user that
 * has a device token. Both send methods return either the Firebase response or a text starting
 * with "Failed!", and callers tell success from failure by looking for "Failed" in that text.
 * Matching is to the minute, so a task or tip is picked up only by a run made within that same
 * minute.
 */
using AutoMapper;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using FirebaseAdmin.Messaging;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Utils.ObjectStorage;
using System.Globalization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.EntityFrameworkCore;

using Serilog;
using Newtonsoft.Json.Linq;
using EzGoalTracker.Utils.Enums.GlobalEnums;

namespace EzGoalTracker.Repositories.Reminders.FirebaseAdmin
{
    /// <summary>
    /// Uses the database context for all queries and saves, and the object storage service to turn
    /// stored tip image keys into links.
    /// </summary>
    public class FireBaseNotifications : IFireBaseNotifications
    {
        private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        private readonly IJwtToken _jwtToken;
        private readonly IWebHostEnvironment _environment;
        private readonly IConfiguration _configuration;
        private readonly IObjectStorageService _objectStorageService;
        private readonly EmailHelper _emailHelper;

        public FireBaseNotifications(DatabaseContext databaseContext, IMapper mapper, IJwtToken jwtToken, IWebHostEnvironment environment, IConfiguration configuration, IObjectStorageService objectStorageService, EmailHelper emailHelper)
        {
            _dbContext = databaseContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
            _environment = environment;
            _configuration = configuration;
            _objectStorageService = objectStorageService;
            _emailHelper = emailHelper;
        }

       
        /// <summary>
        /// Runs one pass over all reminders due now. Any exception outside the per-task try, such
        /// as a failing query, is logged at Error level and ends the pass. A failure inside one
        /// task is logged, and the loop moves on to the next task.
        /// </summary>
        public async Task checkTasksForNotification()
        {
            var TaskStatus = "";
            try
            {

                // Formatting to "yyyy-MM-dd HH:mm:ss" and parsing back drops the fractional
                // seconds, so 14:15:42.731 becomes 14:15:42. Date, hour and minute stay the same.
                DateTime CurrentDate = DateTime.UtcNow;
                string stringDate = CurrentDate.ToString("yyyy-MM-dd HH:mm:ss");
                // Matched as text against a task's SpecificDays when the goal uses a list of dates
                // rather than weekdays.
                string stringDateOnly = CurrentDate.ToString("MM/dd/yyyy");

                DateTime parsedToDate = DateTime.ParseExact(stringDate, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                string onlyDate = parsedToDate.ToString("yyyy-MM-dd HH:mm:ss");
                DateTime CurentDateOnly = DateTime.ParseExact(onlyDate, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);


                // Only hour and minute feed the task query below. The variable named day holds the
                // day of the year (1 to 366), not the day of the month.
                int year = CurentDateOnly.Year;
                int month = CurentDateOnly.Month;
                int day = CurentDateOnly.DayOfYear;
                int hour = CurentDateOnly.Hour;
                int minute = CurentDateOnly.Minute;


                // Due when the UTC hour and minute of StartDate less the task's Reminder equal the
                // current UTC hour and minute. With StartDate 14:30 and Reminder 00:15 it fires at
                // 14:15 UTC. A task without a Reminder never matches.
                var tasks = await _dbContext.MyTasks.Include(task => task.Goal.User)
                                             .Where(task => task.StartDate.Date <= CurrentDate.Date &&
                                                               (task.StartDate - task.Reminder.Value).Hour == hour && (task.StartDate - task.Reminder.Value).Minute == minute &&

                                                             ((task.SpecificDays == null && (task.EndDate == null || task.EndDate.Value.Date >= CurrentDate.Date)) ||  // Current Date Only tasks

                                                              (task.SpecificDays != null && task.Goal.IGoalTimingType != GlobalEnums.IGoalTimingType.days_of_week && task.SpecificDays.Contains(stringDateOnly) && (task.EndDate == null || task.EndDate.Value.Date >= CurrentDate.Date)) || //Taskes with specific date list

                                                              (task.SpecificDays != null && task.Goal.IGoalTimingType == GlobalEnums.IGoalTimingType.days_of_week && task.SpecificDays.Contains(CurrentDate.DayOfWeek.ToString()) && (task.EndDate == null || task.EndDate.Value.Date >= CurrentDate.Date)) // Taskes with specific days in week
                                                             )
                                            ).ToListAsync();
                if (tasks.Any())
                {
                    // Tasks are handled one at a time, and each one is sent, saved and logged on
                    // its own.
                    foreach (MyTask task in tasks)
                    {
                        // Clearing the status before each task keeps a previous task's "Failed"
                        // text out of this task's success check.
                        TaskStatus = "";
                        // A null Email, Name or DeviceToken is passed on as it is; a send without a
                        // device token fails for this task alone.
                        string UserEmail = task.Goal.User.Email;
                        string UserName = task.Goal.User.Name;
                        string DeviceToken = task.Goal.User.DeviceToken;

                        string taskName = task.Name;
                        // Only the time the message shows is local; the saved row keeps its UTC times.
                        DateTime StartDateTime = task.Goal.User.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(task.Goal.User.TimeZone, task.StartDate) : task.StartDate;

                        // The shown time is the 12-hour form of the local start time.
                        // DateTime.Today only supplies a date to attach the time of day to, so
                        // 14:30 becomes "2:30 PM", with the AM/PM marker taken from the current
                        // culture.
                        string Message = "Greetings! Today you've task " + taskName + " to do at ";
                        string formattedTime = DateTime.Today.Add(StartDateTime.TimeOfDay)
                                                            .ToString("h:mm tt");


                        // The payload has a single entry whose key is the task name. Its value
                        // uses the 24-hour TimeSpan form, such as "14:30:00", not the formatted
                        // time.
                        var Data = new Dictionary<string, string>
                        {
                            { taskName, Message + StartDateTime.TimeOfDay.ToString() }
                        };

                        try
                        {
                            // The send method catches its own exceptions, so a failed send shows
                            // up here as text starting with "Failed!", not as a thrown exception.
                            TaskStatus = TaskStatus + await SendNotificationToUserAsync(UserName, DeviceToken, Message + formattedTime, Data);
                            string Detail = TaskStatus + ". \r\n Details: User: " + UserEmail + ". Message " + taskName + " : Start Time " + StartDateTime.ToString() + ". DeviceToken: " + DeviceToken;

                            // After a failed send the task's status columns are left as they were;
                            // only the log line below records the failure.
                            if (!TaskStatus.Contains("Failed"))
                            {
                                // If the first save throws, the catch below sets the same fields
                                // again with the exception text added and saves once more. If that
                                // second save also throws, the outer catch logs it and the loop
                                // continues.
                                try
                                {
                                    Detail = Detail + " . Savechanges: task send datbase column udpated. ";
                                    task.NotificationStatus = GlobalEnums.INotificationStatus.send;
                                    task.NotificationResponse = Detail;
                                    _dbContext.MyTasks.Update(task);
                                    await _dbContext.SaveChangesAsync();

                                }
                                catch (Exception ex)
                                {
                                    Detail = Detail + " . Savechanges Exception! " + ex.Message;
                                    task.NotificationStatus = GlobalEnums.INotificationStatus.send;
                                    task.NotificationResponse = Detail;
                                    _dbContext.MyTasks.Update(task);
                                    await _dbContext.SaveChangesAsync();
                                }
                            }
                            // Every send outcome is logged at Information level, successful or
                            // not.
                            Serilog.Log.Information(Detail);
                        }
                        catch (Exception ex)
                        {
                            // Reached when the retry save throws, or when building the detail text
                            // fails.
                            Serilog.Log.Information("Task notificaion exception: " + TaskStatus + ". User " + UserName + " : " + Message + StartDateTime.ToString() + "\r\n Exception: " + ex.Message + "\r\n\r\n");
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error("Task notification sending error: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends each tip due in the current UTC minute to every top-level user. Any exception
        /// outside the per-user try, including a failing query, is caught and dropped without a log
        /// entry.
        /// </summary>
        public async Task PublishTips()
        {
            string status = "";
            try
            {

                DateTime CurrentDate = DateTime.UtcNow;
                string stringDate = CurrentDate.ToString("yyyy-MM-dd HH:mm:ss");
                DateTime parsedToDate = DateTime.ParseExact(stringDate, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

                string onlyDate = parsedToDate.ToString("yyyy-MM-dd HH:mm:ss");
                DateTime CurentDateOnly = DateTime.ParseExact(onlyDate, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);


                // In this method, year, day of year, hour and minute are all compared with each
                // tip's PublishDate.
                int year = CurentDateOnly.Year;
                int month = CurentDateOnly.Month;
                int day = CurentDateOnly.DayOfYear;
                int hour = CurentDateOnly.Hour;
                int minute = CurentDateOnly.Minute;


                // Only active tips whose PublishDate has the same year, day of year, hour and
                // minute as now are selected. An empty Image gives an empty string; any other
                // value is passed with 30 to the object storage GetObject, and the result goes out
                // as the tip's url.
                var tips = await _dbContext.Tips.AsNoTracking()
                                        .Where(t => t.IsActive == true)
                                        .Where(t => t.PublishDate.Year == year && t.PublishDate.DayOfYear == day && t.PublishDate.TimeOfDay.Hours == hour && t.PublishDate.TimeOfDay.Minutes == minute)
                                        .Select(t => new
                                        {
                                            Id = t.Id,
                                            Name = t.Name,
                                            Description = t.Description,
                                            PublishDate = t.PublishDate,
                                            Image = String.IsNullOrEmpty(t.Image) ? "" : _objectStorageService.GetObject(t.Image, 30)
                                        }).ToListAsync();


                if (tips.Any())
                {

                    foreach (var tip in tips)
                    {
                        
                        // Runs once for each due tip. It excludes the super admin key and any user
                        // with a ParentId, so only top-level accounts are notified.
                        var users = await _dbContext.Users.AsNoTracking()
                                        .Where(u => u.Id != SuperAdminData.SuperAdmin_Key && u.ParentId == null)
                                        .Select(u => new
                                        {
                                            DeviceToken = u.DeviceToken,
                                            TimeZone = u.TimeZone,
                                            Email = u.Email
                                        }).ToListAsync();


                        if (users.Any())
                        {

                            foreach (var user in users)
                            {
                                // A null device token is skipped. An empty string still passes
                                // this check and reaches the send.
                                if(user.DeviceToken != null)
                                {
                                    // Cleared for each user so that the "Failed" check below sees
                                    // only this send's result.
                                    status = "";
                                    string TipTitle = tip.Name;
                                    // The time is converted to the user's local time only when a
                                    // time zone is set; otherwise the UTC PublishDate is sent.
                                    DateTime PublishTime = !String.IsNullOrEmpty(user.DeviceToken) && !String.IsNullOrEmpty(user.TimeZone) ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, tip.PublishDate) : tip.PublishDate;

                                    string Message = $"Check out the latest tip '{TipTitle}' just published.";
                                    // The notification_type entry set to "tip", together with
                                    // tip_id, lets the receiving app tell a tip payload apart from
                                    // a task reminder.
                                    var Data = new Dictionary<string, string>
                                    {
                                        { "notification_type", "tip" },
                                        { "tip_id", tip.Id.ToString() },
                                        { "title", TipTitle },
                                        { "description", tip.Description },
                                        { "publishtime", PublishTime.ToString() },
                                        { "url", tip.Image },
                                        { "message", Message }
                                    };
                                    try
                                    {
                                        status = status + await SendNotificationAsync(user.DeviceToken, Message, Data);
                                        // Only failures are logged; a successful tip send leaves
                                        // no log entry.
                                        if (status.Contains("Failed"))
                                        {

                                            Serilog.Log.Information(status + ". Failed Tip : " + TipTitle + " : " + user.Email + PublishTime.ToString() + "\r\n");

                                        }
                                        
                                    }
                                    catch (Exception ex)
                                    {
                                        Serilog.Log.Information(status + ".Error sending Tip : " + TipTitle + " : " + user.Email + PublishTime.ToString() + "\r\n Exception: " + ex.Message + "\r\n\r\n");
                                    }
                                }

                            }

                        }

                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Sends one message titled "New Tip" to a single device token. On success it returns the
        /// response string from SendAsync. On any exception it returns text starting with "Failed!
        /// Notification not send." followed by the exception message. The response part of that
        /// text is empty, because response is assigned only after SendAsync returns.
        /// </summary>
        public async Task<string> SendNotificationAsync(string deviceToken, string notificationMessage, Dictionary<string, string> Data)
        {

            var response = "";
            try
            {
                var messaging = FirebaseMessaging.DefaultInstance;
                var message = new Message()
                {
                    Notification = new Notification()
                    {
                        Title = "New Tip",
                        Body = notificationMessage
                    },
                    Token = deviceToken,
                    Data = Data
                };
                response = await messaging.SendAsync(message);

                return response;
            }
            catch (Exception ex)
            {
                return "Failed! Notification not send. " + response + ". Exception:  " + ex.Message;
            }
        }

        /// <summary>
        /// Works like SendNotificationAsync but with the title "Reminder". The user argument does
        /// not become part of the message.
        /// </summary>
        public async Task<string> SendNotificationToUserAsync(string user, string deviceToken, string notificationMessage, Dictionary<string, string> Data)
        {

            var response = "";
            try
            {
                var messaging = FirebaseMessaging.DefaultInstance;
                var message = new Message()
                {
                    Notification = new Notification()
                    {
                        Title = "Reminder",
                        Body = notificationMessage
                    },
                    Token = deviceToken,
                    Data = Data
                };
                response = await messaging.SendAsync(message);

                return response;
            }
            catch (Exception ex)
            {
                return "Failed! Notification not send. " + response + ". Exception:  " + ex.Message;
            }
        }
        /// <summary>
        /// Sends one reminder with fixed sample values to the given device token, using the current
        /// UTC time of day, and logs the result or the exception text.
        /// </summary>
        public async Task TestNotification(string DeviceToken)
        {
            string TaskStatus = "";

            // These sample values appear only in the log text, not in the message that is sent.
            string UserEmail = "alex.morgan@mail.example";
            string UserName = "Alex Morgan";

            string taskName = "Breakfast";
            DateTime StartDateTime = DateTime.UtcNow;

            string Message = "Greetings! Today you've a task to do at ";

            var Data = new Dictionary<string, string>
            {
                { taskName, Message + StartDateTime.TimeOfDay.ToString() }
            };

            try
            {
                // The body here is the task name with the 24-hour UTC start time, not the greeting
                // text used by the scheduled reminders.
                TaskStatus = TaskStatus + await SendNotificationToUserAsync(UserName, DeviceToken, taskName + " : Start Time " + StartDateTime.TimeOfDay.ToString(), Data);
                string Detail = TaskStatus + ". \r\n Details: User: " + UserEmail + ". Message " + taskName + " : Start Time " + StartDateTime.ToString() + ". DeviceToken: " + DeviceToken;
                Serilog.Log.Information(Detail + "\r\n\r\n");
            }
            catch (Exception ex)
            {
                Serilog.Log.Information(TaskStatus + ". User " + UserName + " : " + Message + StartDateTime.ToString() + "\r\n Exception: " + ex.Message + "\r\n\r\n");
            }
        }
    }
}

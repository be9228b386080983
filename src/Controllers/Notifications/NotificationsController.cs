/*
 * Exposes HTTP GET triggers for reminder jobs. Each action awaits a single call on either the
 * Firebase push service or the mail reminder service and returns 200 OK. Failures are caught and
 * logged through the static Serilog logger, and they are still answered with 200. A caller can
 * only tell a failure from the body text, where one is returned. All actions except
 * TestNotification are hidden from the API explorer.
 */
using EzGoalTracker.Repositories.Reminders.FirebaseAdmin;
using EzGoalTracker.Repositories.Reminders.Mail;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using Serilog;

namespace EzGoalTracker.Controllers.Notifications
{
    /// <summary>
    /// Every action below inherits the api/notifications route prefix and the AppUser authorization
    /// policy.
    /// </summary>
    [Route("api/notifications")]
    [ApiController]
    [Authorize(Policy = "AppUser")]

    public class NotificationsController : ControllerBase
    {
        private readonly IFireBaseNotifications _iFireBaseNotifications;
        private readonly IMailsReminder _mailsReminder;
        public NotificationsController(IFireBaseNotifications iFireBaseNotifications, IMailsReminder mailsReminder)
        {
            _iFireBaseNotifications = iFireBaseNotifications;
            _mailsReminder = mailsReminder;
        }


        /// <summary>
        /// Mail for Today's Tasks - Personal And Assigned Goals
        /// </summary>
        /// <returns></returns>
        [ApiExplorerSettings(IgnoreApi = true)]
        [HttpGet("MailTodaysTasks")]
        public async Task<IActionResult> MailTodaysTasks()
        {
            // Any exception from the mail run is swallowed, and the reply is an empty 200 either
            // way, so only the log records the failure.
            try
            {
                await _mailsReminder.GoalsReminder();
                return Ok();
            }
            catch (Exception x)
            {
                Log.Error("Failed! Todays goals tasks mail not sent. Error: " + x.Message);
                return Ok();
            }
        }

        /// <summary>
        /// FireBase Notification for Today's Tasks - Personal And Assigned Goals
        /// </summary>
        /// <returns></returns>
        [ApiExplorerSettings(IgnoreApi = true)]
        [HttpGet("RemindTodaysTasks")]
        public async Task<IActionResult> RemindTodaysTasks()
        {
            try
            {
                await _iFireBaseNotifications.checkTasksForNotification();
                return Ok();
            }
            catch (Exception x)
            {
                // Unlike MailTodaysTasks, this action both logs the error text and sends it back
                // as the 200 body.
                string errorMessage = ("Failed! Notification not sent. Error: " + x.Message);
                Log.Error(errorMessage);
                return Ok(errorMessage);
            }
        }

        [ApiExplorerSettings(IgnoreApi = true)]
        [HttpGet("DailyProgress")]
        public async Task<IActionResult> DailyProgress()
        {
            try
            {
                await _mailsReminder.DailyProgress();
                return Ok();
            }
            catch (Exception ex)
            {
                // This failure is written at Information level, and the same message is returned
                // as the 200 body.
                Log.Information("Failed! Daily progress mail not sent. Error: " + ex.Message);
                return Ok("Failed! Daily progress mail not sent. Error: " + ex.Message);
            }
        }

  




        /// <summary>
        /// Test Notification
        /// </summary>
        /// <param name="DeviceToken"></param>
        /// <returns></returns>
        [HttpGet("TestNotification")]
        public async Task<IActionResult> TestNotification(string DeviceToken)
        {
            try
            {
                // DeviceToken is passed to the push service exactly as bound from the query
                // string.
                await _iFireBaseNotifications.TestNotification(DeviceToken);
                return Ok();
            }
            catch (Exception x)
            {
                string errorMessage = ("Failed! Notification not sent. Error: " + x.Message);
                Log.Error(errorMessage);
                return Ok(errorMessage);
            }
        }
    }
}

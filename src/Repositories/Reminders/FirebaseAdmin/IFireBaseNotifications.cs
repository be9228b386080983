/*
 * Push notification contract whose jobs take no input.
 */
using System.Dynamic;

namespace EzGoalTracker.Repositories.Reminders.FirebaseAdmin
{
    public interface IFireBaseNotifications
    {
        Task PublishTips();
        Task checkTasksForNotification();
        /// <summary>
        /// Only this call returns a value, a string; the others complete with no result.
        /// </summary>
        Task<string> SendNotificationToUserAsync(string user, string deviceToken, string notificationMessage, Dictionary<string, string> Data);
        Task TestNotification(string DeviceToken);

    }
}

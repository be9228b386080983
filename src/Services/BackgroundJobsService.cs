/*
 * Registers the app's recurring Hangfire jobs, three every minute and two every hour, each
 * resolving its interface from the container when it runs.
 */
using EzGoalTracker.Repositories.BackgroundJobs;
using EzGoalTracker.Repositories.Reminders.FirebaseAdmin;
using EzGoalTracker.Repositories.Reminders.Mail;
using Hangfire;

namespace EzGoalTracker.Services
{
    public class BackgroundJobsService : IBackgroundJobsService
    {
        private readonly IRecurringJobManager _recurringJobManager;

        public BackgroundJobsService(IRecurringJobManager recurringJobManager)
        {
            _recurringJobManager = recurringJobManager;
        }

        /// <summary>
        /// AddOrUpdate keys each job by the id given, here the method name, so calling this again
        /// replaces a job's schedule instead of adding a second copy.
        /// </summary>
        public void ConfigureRecurringJobs()
        {
            // These match reminders and publish times to the minute.
            _recurringJobManager.AddOrUpdate<IMailsReminder>(nameof(IMailsReminder.GoalsReminder), job => job.GoalsReminder(), Cron.Minutely());
            _recurringJobManager.AddOrUpdate<IFireBaseNotifications>(nameof(IFireBaseNotifications.checkTasksForNotification), job => job.checkTasksForNotification(), Cron.Minutely());
            _recurringJobManager.AddOrUpdate<IFireBaseNotifications>(nameof(IFireBaseNotifications.PublishTips), job => job.PublishTips(), Cron.Minutely());

            // These act for each user at the user's local hour 0.
            _recurringJobManager.AddOrUpdate<IMailsReminder>(nameof(IMailsReminder.DailyProgress), job => job.DailyProgress(), Cron.Hourly());
            _recurringJobManager.AddOrUpdate<IBackgroundJobsRepository>(nameof(IBackgroundJobsRepository.UserBacktoFreeTask), job => job.UserBacktoFreeTask(), Cron.Hourly());
        }
    }
}

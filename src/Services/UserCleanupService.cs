/*
 * Keeps the shared ActiveUsersService.ActiveUsers map trimmed with a timer that removes users
 * whose last activity is over 30 minutes old. The host calls StartAsync, which runs the first
 * sweep immediately and then every 30 minutes; StopAsync halts the timer and Dispose releases it.
 */
using EzGoalTracker.Middlewares;
using Microsoft.Extensions.Hosting;

namespace EzGoalTracker.Services
{
    public class UserCleanupService : IHostedService, IDisposable
    {
        private Timer _timer;

        public Task StartAsync(CancellationToken cancellationToken)
        {
            _timer = new Timer(CleanupInactiveUsers, null, TimeSpan.Zero, TimeSpan.FromMinutes(30));
            return Task.CompletedTask;
        }

        private void CleanupInactiveUsers(object state)
        {
            var timeout = TimeSpan.FromMinutes(30); // Define inactivity timeout
            var cutoffTime = DateTime.UtcNow - timeout;

            // Keys are copied with ToList, so removing entries does not disturb the loop.
            foreach (var userId in ActiveUsersService.ActiveUsers.Keys.ToList()) // Ensure thread safety
            {
                if (ActiveUsersService.ActiveUsers[userId].LastActivity < cutoffTime)
                {
                    ActiveUsersService.ActiveUsers.TryRemove(userId, out _);
                }
            }
        }


        public Task StopAsync(CancellationToken cancellationToken)
        {
            // An infinite due time stops further callbacks without disposing the timer.
            _timer?.Change(Timeout.Infinite, 0);
            return Task.CompletedTask;
        }

        public void Dispose()
        {
            _timer?.Dispose();
        }
    }
}

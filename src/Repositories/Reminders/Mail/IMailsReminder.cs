/*
 * Two mail reminder jobs, both with no input and no result.
 */
using System.Dynamic;

namespace EzGoalTracker.Repositories.Reminders.Mail
{
    public interface IMailsReminder
    {
        Task DailyProgress();
        Task GoalsReminder();
    }
}

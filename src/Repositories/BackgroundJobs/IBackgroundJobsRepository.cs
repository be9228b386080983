/*
 * Background job contract with a single plain Task, so it yields no result object.
 */
using EzGoalTracker.Dtos.AppSettings;
using EzGoalTracker.Dtos.Auth;
using EzGoalTracker.Dtos.Goal;
using System.Threading.Tasks;

namespace EzGoalTracker.Repositories.BackgroundJobs
{
    public interface IBackgroundJobsRepository
    {
    Task UserBacktoFreeTask();

    }
}

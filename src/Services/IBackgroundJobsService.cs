/*
 * Declares a single entry point for setting up recurring background jobs.
 */
using Hangfire;

namespace EzGoalTracker.Services;

public interface IBackgroundJobsService
{
    void ConfigureRecurringJobs();
}

/*
 * Registers TimeoutMiddleware, passing the given timeout as its constructor argument. Its place in
 * the pipeline decides which later middleware it wraps.
 */
using Microsoft.Extensions.Logging;

namespace EzGoalTracker.Middlewares
{
    public static class RequestTimeoutMiddlewareExtensions
    {
        public static IApplicationBuilder UseRequestTimeout(this IApplicationBuilder builder, TimeSpan timeout)
        {
            return builder.UseMiddleware<TimeoutMiddleware>(timeout);
        }
    }
}

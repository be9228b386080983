/*
 * Adds an IApplicationBuilder extension so startup code can put ForbiddenMiddleware into the
 * request pipeline with one call.
 */
using Microsoft.AspNetCore.Builder;

namespace EzGoalTracker.Middlewares
{
    #region snippet
    public static class ForbiddenMiddlewareExtensions
    {
        public static IApplicationBuilder UseForbiddenMiddleware(
            this IApplicationBuilder builder)
        {
            return builder.UseMiddleware<ForbiddenMiddleware>();
        }
    }
    #endregion
}

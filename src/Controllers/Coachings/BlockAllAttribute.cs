/*
 * Authorization filter attribute that forbids every request it decorates, whoever the user is.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace EzGoalTracker.Controllers.Coachings
{
    public class BlockAllAttribute : Attribute, IAuthorizationFilter
    {
        /// <summary>
        /// Setting context.Result short-circuits the pipeline, so the action never runs.
        /// </summary>
        public void OnAuthorization(AuthorizationFilterContext context)
        {
            // Immediately forbids access
            context.Result = new ForbidResult();
        }
    }
}

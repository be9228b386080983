/*
 * Authorization filter attribute that denies each request it decorates by setting a ForbidResult
 * before the action runs.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace EzGoalTracker.Controllers.Tip
{
    public class BlockAllAttribute : Attribute, IAuthorizationFilter
    {
        public void OnAuthorization(AuthorizationFilterContext context)
        {
            context.Result = new ForbidResult(); // Blocks all access
        }
    }
}

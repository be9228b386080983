/*
 * Authorization filter attribute that denies every request it decorates by setting a ForbidResult,
 * so the action never runs.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace EzGoalTracker.Controllers.SuperAdmin.SuperAdminTutorial
{
    public class BlockAllAttribute : Attribute, IAuthorizationFilter
    {
        public void OnAuthorization(AuthorizationFilterContext context)
        {
            context.Result = new ForbidResult(); // Blocks all access
        }
    }
}

/*
 * Authorization filter that forbids every request to whatever it decorates; setting a result stops
 * the action from running.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
namespace EzGoalTracker.Controllers.SuperAdmin.SuperAdminCoachings
{
    public class BlockAllAttribute : Attribute, IAuthorizationFilter
    {
        public void OnAuthorization(AuthorizationFilterContext context)
        {
            context.Result = new ForbidResult();
        }
    }
}

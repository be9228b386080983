/*
 * Rejects every request to whatever it decorates with a forbid result, before model binding or the
 * action runs.
 */
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;

namespace EzGoalTracker.Controllers.SuperAdmin.SuperAdminReports;

public class BlockAllAttribute : Attribute, IAuthorizationFilter
{
    public void OnAuthorization(AuthorizationFilterContext context)
    {
        // Assigning Result short-circuits the filter pipeline, so the action never runs.
        context.Result = new ForbidResult();
    }
}

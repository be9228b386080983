/*
 * Builds a first-page goal query (page 1, size 10) starting at the given date for the current
 * user's roles, passes it to _goalget, and wraps the result in a dynamic message/status/data
 * envelope. The request is created before the try block so the error log can include whatever
 * fields were set before a failure.
 */
using EzGoalTracker.Models;
using EzGoalTracker.Models.Goalsetting;
using Microsoft.AspNetCore.Http;
using Serilog;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Microsoft.Extensions.Logging;
using Hangfire;
using System.Threading.Tasks;
using Hangfire.Server;
using Newtonsoft.Json;
using EzGoalTracker.Models.Notification;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Net.Http.Json;
using MimeKit;

namespace EzGoalTracker.Repositories.Goalsetting
{
    public partial class GoalRepository :IGoalRepositry
    {
        public async Task<ExpandoObject> GetGoals(DateTime datetoday)
        {
            dynamic response = new ExpandoObject();
            dynamic request = new ExpandoObject();
            try
            {
                request.Pageindex = 1;
                request.Pagesize = 10;
                request.Startdate = datetoday;
                request.Enddate = null;
                request.Searchkey = "";
                // Materialised with ToList, so the roles are read here; a user with no role rows
                // yields an empty list rather than null.
                request.Roledetailse = _context.UserRolesMasters.Where(x => x.UserId == user.Id)
                .Select(x => new Roledetails
                {
                    userRolesKey = x.UserRolesKey,
                    RoleId = x.RoleId
                }).ToList();

                var data = _goalget(request);


                response.Message = Applicationconstants.Successmessage;
                response.Status = Applicationconstants.Successkey;
                response.Data = data;
                return response;
            }
            catch (Exception ex)
            {
                _logger.LogError("App-{0}, {1} , Message -{2}, Stack-Track-{3}", request, "GOALS_GET", ex.Message, ex.StackTrace);
                // The failure envelope has no Data member, so callers reading Data dynamically get
                // a runtime binder exception.
                response.Message = Applicationconstants.Failuremessage;
                response.Status = Applicationconstants.Failearkey;
                return response;
            }
        }
    }
}

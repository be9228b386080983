/*
 * Flips the IsActive flag of one goal for the user whose ID comes from the JWT, once that user,
 * their time zone and the goal have all been found. Each outcome comes back as a dynamic
 * ExpandoObject holding status, message and, on early exits, a null data member, and any exception
 * becomes a 500 carrying the exception text.
 */
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Global;
using e_signature_dotnet.Utils.TokenClaims;
using Hangfire;
using Microsoft.EntityFrameworkCore;
using System.Dynamic;

namespace EzGoalTracker.Repositories.SuperAdmin.Goalsetting
{
    public partial class SuperAdminGoalRepository : ISuperAdminGoalRepository
    {
        public async Task<ExpandoObject> GoalActivateDeactivate(Guid Id)
        {
            // Members are added at run time, and the success and exception paths never assign
            // data, so those responses hold only status and message.
            dynamic response = new ExpandoObject();
            try
            {
                Guid UserId;
                // A missing or malformed user ID claim ends here with 400, before any database
                // work.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Serilog.Log.Error("\n\n AdminGoalActivateDeactivate Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // Fetch user details using async
                User? dbUser = await _dbContext.Users.FindAsync(UserId);
                // FindAsync looks up by primary key and may return an already tracked entity
                // without querying.
                if (dbUser == null)
                {
                    Serilog.Log.Error($"\n\n AdminGoalActivateDeactivate User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // Ensure user timezone is available
                if (string.IsNullOrEmpty(dbUser.TimeZone))
                {
                    // A null or empty time zone stops the request with 400, and the goal is never
                    // loaded.
                    Serilog.Log.Warning($"\n\n AdminGoalActivateDeactivate User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // Fetch the goal asynchronously
                var goal = await _dbContext.Goals
                    .Where(g => g.Id == Id && (g.UserId == UserId ||
                                g.UserId == SuperAdminData.SuperAdmin_Key)) // Allow superadmin access
                    .FirstOrDefaultAsync();

                // The filter needs both the goal ID and an owner equal to the caller or
                // SuperAdmin_Key, so a goal owned by someone else gets the same 404 as one that
                // does not exist.
                if (goal == null)
                {
                    response.status = 404;
                    response.message = "Goal not found";
                    response.data = null;
                    return response;
                }

                // Update goal status
                if (goal.IsActive)
                {
                    // An active goal becomes inactive and an inactive one active, and the message
                    // reports which way it went.
                    goal.IsActive = false;
                    response.message = "Goal deactivated successfully!";
                }
                else
                {
                    goal.IsActive = true;
                    response.message = "Goal activated successfully!";
                }

                // Save changes asynchronously
                _dbContext.Goals.Update(goal);
                // Update marks the entity modified, but nothing is stored until SaveChangesAsync
                // finishes, and a failure there falls through to the catch block.
                await _dbContext.SaveChangesAsync();

                response.status = 200;
                return response;
            }
            catch (Exception ex)
            {
                response.status = 500;
                response.message = ex.Message;
                return response;
            }
        }
    }
}

/*
 * Sets a goal's active flag from a DTO after checking the caller. It parses the user id from the
 * JWT, loads that user, requires a saved time zone, then loads the goal by id and saves the new
 * IsActive value. Every outcome, including a thrown exception, is returned as a dynamic
 * ExpandoObject with status and message members, which callers read instead of catching errors.
 */
using AutoMapper;
using EzGoalTracker.Dtos.Goal;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using e_signature_dotnet.Utils.TokenClaims;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System.Dynamic;
using System.Security.Claims;


namespace EzGoalTracker.Repositories.SuperAdmin.Goalsetting
{
    public partial class SuperAdminGoalRepository : ISuperAdminGoalRepository
    {
        public async Task<ExpandoObject> UpdategoalStatus(UpdategoalstatuDto updategoalstatuDto)
        {
            dynamic response = new ExpandoObject();
            try
            {
                // A missing or malformed id claim fails TryParse and ends here with 400 before any
                // database work.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
                {
                    Serilog.Log.Error($"\n\n AdminUpdategoalStatus Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                // FindAsync looks up the primary key and can return an entity the context already
                // tracks without querying.
                if (await _dbContext.Users.FindAsync(UserId) is not User user)
                {
                    Serilog.Log.Error($"\n\n AdminUpdategoalStatus User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                // The time zone is only required to be present here and is not used later in this
                // method.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Serilog.Log.Warning($"\n\n AdminUpdategoalStatus User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }
                if (await _dbContext.Goals.Where(g => g.Id == updategoalstatuDto.Id).FirstOrDefaultAsync() is not Goal Goal)
                {
                    // Unlike the other failure branches, no data member is added, so the returned
                    // object has only status and message.
                    response.status = 404;
                    response.message = "Goal not found";
                    return response;
                }
                Goal.IsActive = updategoalstatuDto.IsActive;
                // Update marks every property of the goal as modified, so SaveChangesAsync writes
                // the whole row, not just IsActive.
                _dbContext.Goals.Update(Goal);
                await _dbContext.SaveChangesAsync();
                response.status = 200;
                response.message = $"Goal updated successfully!";
                return response;
            }
            catch (Exception ex)
            {
                // Database errors from SaveChangesAsync also land here and become a 500 response.
                Log.Error(ex, "\n\n UpdategoalStatus failed to update the goal status");
                response.status = 500;
                response.message = "An error occurred while updating the goal status.";
                response.data = null;
                return response;
            }
        }
    }
}

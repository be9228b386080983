/*
 * Builds the goal-type list for the user named in the JWT, with a per-type count of that user's
 * goals and timestamps shifted into the user's time zone. The user id from the token is parsed,
 * the user is loaded, and a saved time zone is required before the query runs. Then goal types are
 * projected into view objects and their dates are converted. Every outcome, including a caught
 * exception, comes back as an ExpandoObject carrying status, message and data.
 */
using System.Dynamic;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos;
using EzGoalTracker.Dtos.GoalTypes;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Utils.Helper;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Serilog;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Repositories.Goalsetting
{
    public partial class GoalRepository : IGoalRepositry
    {
        public async Task<ExpandoObject> GetGoalTypes()
        {
            // Each return path sets status, message and data on this object, so callers can read
            // the same three members whatever happened.
            dynamic response = new ExpandoObject();
            try
            {
                // Fetch goal types with goal counts
                Guid UserId;
                // The claim must parse as a Guid; otherwise the request ends with 400 and the raw
                // claim value is logged by calling ExtractUserId a second time.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error("\n\n GetGoalTypes Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                // FindAsync looks the user up by primary key and yields null when no row matches,
                // which gives 404 below.
                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Log.Error($"\n\n GetGoalTypes User not found with ID: {UserId}");
                    response.status = StatusCodes.Status404NotFound;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // An empty string is rejected here too, so the conversion step later always has a
                // zone id to work with.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n GetGoalTypes User found with ID {UserId}, but timezone is missing.");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }
                // Results are ordered by CreatedAt, oldest first. GoalCounts comes from the
                // projection: it counts goals with this user's UserId across all categories of the
                // type, e.g. two categories holding 3 and 2 such goals give 5.
                var goalTypes = await _dbContext.GoalTypes
                    .Include(gt => gt.Categories.Where(c => c.UserId == user.Id))
                    .ThenInclude(c => c.Goals.Where(g => g.IsCompleted == GlobalEnums.IBoolStatus.incomplete)) // Explicitly filter Goals
                    .OrderBy(o => o.CreatedAt)
                    .Select(x => new ViewGoalTypes
                    {
                        Id = x.Id,
                        Name = x.Name,
                        Image = x.Image,
                        Description = x.Description,
                        IsActive = x.IsActive,
                        CreatedAt = x.CreatedAt,
                        UpdatedAt = x.UpdatedAt,
                        GoalCounts = x.Categories
                            .SelectMany(c => c.Goals.Where(g => g.UserId == user.Id)) // Filter Goals by UserId
                            .Count() // Count the matching goals
                    })
                    .ToListAsync();

                if (goalTypes == null)
                {
                    response.status = StatusCodes.Status404NotFound;
                    response.message = "Goal Types not found";
                    response.data = null;
                    return response;
                }

                // Convert timestamps to user's local time
                goalTypes.ForEach(x =>
                {
                    // The conversion runs in memory on the loaded list, after the database query
                    // has finished, rewriting both dates on each item in place.
                    x.CreatedAt = user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.CreatedAt) : x.CreatedAt;
                    x.UpdatedAt = user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.UpdatedAt) : x.UpdatedAt;
                });

                response.status = StatusCodes.Status200OK;
                response.message = "Goal types list";
                // The list is wrapped under a result member instead of being placed directly in
                // data.
                response.data = new { result = goalTypes };

                return response;
            }
            catch (Exception ex)
            {
                // Any exception becomes a 500 with a generic message; the details go only to the
                // log.
                Log.Error(ex, "\n\n GetGoalTypes failed");
                response.status = StatusCodes.Status500InternalServerError;
                response.message = "Goals could not be loaded";
                response.data = null;
                return response;
            }
        }

    }
}

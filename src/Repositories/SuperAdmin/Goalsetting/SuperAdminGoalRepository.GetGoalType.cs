/*
 * Looks up one goal type by Id for the user named in the request token and returns it in a dynamic
 * response with status, message and data members. The caller's user id is parsed from the token,
 * the user is loaded, and their stored time zone must be present before the goal type is read. The
 * goal type is loaded with its categories and their goals. Timestamps are converted to the user's
 * local time, inactive categories are removed, and custom category images are resolved through the
 * object storage service.
 */
using AutoMapper;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.ObjectStorage;
using EzGoalTracker.ViewModels;
using Microsoft.EntityFrameworkCore;
using System.Dynamic;
using e_signature_dotnet.Utils.TokenClaims;

namespace EzGoalTracker.Repositories.SuperAdmin.Goalsetting
{
    public partial class SuperAdminGoalRepository : ISuperAdminGoalRepository
    {
        /// <summary>
        ///  Provide a goal type with its active categories for the logged-in user.
        /// </summary>
        public async Task<ExpandoObject> GetGoalType(Guid Id)
        {
            // Every path fills the same three members, so callers read one shape whether the call
            // succeeds or fails; data is null on every non-200 path.
            dynamic response = new ExpandoObject();
            try
            {
                Guid UserId;
                // The user id comes from the token, not from a parameter, and a non-GUID value
                // stops with 400 before any database access.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Serilog.Log.Error("\n\n AdminGetGoalType Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                //checks if loggedInUser is valid
                User? user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Serilog.Log.Error($"\n\n AdminGetGoalType User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                else
                {
                    // The time zone is checked before the goal-type lookup because every timestamp
                    // in a successful response is converted with it; a null or empty value gives
                    // 400.
                    if (String.IsNullOrEmpty(user.TimeZone))
                    {//timezone validation
                        Serilog.Log.Warning($"\n\n AdminGetGoalType User found with ID {UserId}, but timezone is missing.");
                        response.status = 400;
                        response.message = "Time Zone is required! Please save your timezone from profile update.";
                        response.data = null;
                        return response;
                    }
                }
                // Categories and their goals are loaded eagerly in one query; an unknown Id gives
                // 404 below.
                GoalType? goalType = await _dbContext.GoalTypes
                .Include(gt => gt.Categories)
                .ThenInclude(cc => cc.Goals)
                .Where(gt => gt.Id == Id)
                .FirstOrDefaultAsync();

                if (goalType == null)
                {
                    response.status = 404;
                    response.message = "Goal type not found";
                    response.data = null;
                    return response;
                }
                else
                {
                    // The loaded entity's own fields are overwritten, so the returned dates are in
                    // the user's local time rather than UTC.
                    goalType.CreatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, goalType.CreatedAt);
                    goalType.UpdatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, goalType.UpdatedAt);

                    if (goalType.Categories != null && goalType.Categories.Any())
                    {
                        // Inactive categories are dropped from the returned list; a null or empty
                        // Categories collection is returned unchanged.
                        var categories = goalType.Categories.Where(g => g.IsActive).ToList();
                        categories.ForEach(x =>
                        {
                            // Only non-default images with a stored key go to the object storage
                            // service; default images and empty keys pass through as stored.
                            x.Image = (x.IsDefaultImage == false && !String.IsNullOrEmpty(x.Image)) ? _objectStorageService.GetObject(x.Image, 30) : x.Image;
                            x.CreatedAt = user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.CreatedAt) : x.CreatedAt;
                            x.UpdatedAt = user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.UpdatedAt) : x.UpdatedAt;
                        });
                        goalType.Categories = categories;

                    }
                    response.status = 200;
                    response.message = "Goal type found";
                    response.data = goalType;
                    return response;
                }
            }
            catch (Exception ex)
            {
                // Any exception during lookup or conversion is logged and turned into a 500
                // response instead of being rethrown.
                Serilog.Log.Error(ex, "\n\n GetGoalType failed");
                response.status = 500;
                response.message = "Goal type could not be loaded";
                response.data = null;
                return response;
            }
        }
    }
}

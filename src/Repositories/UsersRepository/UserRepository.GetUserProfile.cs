/*
 * Builds the signed-in user's profile response as a dynamic object holding status, message and
 * data. The user id comes from the JWT, and the checks run in order: id format, then user
 * existence, then a stored time zone. Each failed check logs and returns early with status 400 or
 * 404. On success, data combines selected user fields, a user settings record, and the plan linked
 * to the user's payment, with the plan's timestamps shifted to the user's local time. Any
 * exception along the way becomes a 401 response.
 */
using EzGoalTracker.Models;
using Microsoft.EntityFrameworkCore;
using EzGoalTracker.Utils.Helper;
using System.Linq;
using System.Dynamic;
using Serilog;
using EzGoalTracker.Utils.ObjectStorage;

namespace EzGoalTracker.Repositories.UsersRepository
{
    public partial class UserRepository : IUserRepository
    {
        public async Task<ExpandoObject> GetUserProfile()
        {
            // Every path sets status, message and data on this object, so callers can read those
            // three members whatever the outcome.
            dynamic response = new ExpandoObject();

            try
            {
                Guid userId = default(Guid);

                // A missing claim or a value that is not a GUID fails TryParse and yields 400.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out userId))
                {
                    Log.Error($"\n\n usersettings Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // FindAsync looks the user up by primary key.
                var user = await _dbContext.Users.FindAsync(userId);

                if (user == null)
                {
                    Log.Error($"\n\n usersettings User not found with ID: {userId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // The time zone must be present because the plan timestamps are converted to it
                // further down.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n usersettings User found with ID {userId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // This projection returns only the listed fields. ProfilePicture holds whatever
                // the object storage service's GetObject returns for the stored value and 30.
                var userQuery = await _dbContext.Users
                    .Where(u => u.Id == userId)
                    .Select(u => new
                    {
                        u.Id,
                        u.Name,
                        u.Email,
                        u.PhoneNumber,
                        u.Address,
                        u.Country,
                        u.City,
                        u.ZipCode,
                        ProfilePicture = _objectStorageService.GetObject(u.ProfilePicture, 30),
                        u.Status
                    })
                    .FirstOrDefaultAsync();

                // The row was found a moment earlier, so this branch runs only if it disappears
                // between the two queries.
                if (userQuery == null)
                {
                    response.status = 404;
                    response.message = "Token expired! Please login again";
                    response.data = null;
                    return response;
                }

                // FirstAsync throws when there are no rows, and the catch block then turns that
                // into status 401.
                var userSettingsQuery = await _dbContext.UserSettings
                    .Select(ss => new
                    {
                        usersetting = new
                        {
                            id = ss.Id,
                            themestatus = ss.ThemeStatus,
                            appcolor = ss.AppColor,
                        }
                    })
                    .FirstAsync();


                // A user with no payment makes FirstAsync throw, so the caller gets 401 rather
                // than 404.
                var payment = await _dbContext.Payments.Where(g => g.UserId == userId).FirstAsync();

                var plan = await _dbContext.Plans.Where(g => g.Id == payment.PlanId).FirstAsync();

                if (plan != null)
                {
                    // Both timestamps are converted from UTC using the time zone checked above.
                    plan.CreatedAt = user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, plan.CreatedAt) : plan.CreatedAt;
                    plan.UpdatedAt = user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, plan.UpdatedAt) : plan.UpdatedAt;
                }


                response.status = 200;
                response.message = "User Profile";
                response.data = new { userdetails = userQuery, usersetting = userSettingsQuery, plandetails = plan };
                return response;
            }
            catch (Exception ex)
            {
                // Any exception becomes status 401; the exception is logged and a generic message
                // is returned.
                Log.Error(ex, "\n\n usersettings Failed to load user profile");
                response.status = 401;
                response.message = "Unable to load user profile!";
                response.data = null;
                return response;
            }
        }
    }
}

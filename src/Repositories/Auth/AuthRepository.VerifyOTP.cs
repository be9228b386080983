/*
 * Checks a one-time password for a user, found by email, against the code and timestamp stored on
 * that user. It reports the outcome as a dynamic object with status and message fields rather than
 * throwing. The user lookup runs first, then the empty-code check, then the stored-code check, so
 * an unknown email yields 404 even when no code is supplied. A separate helper shapes a user into
 * an anonymous object, resolving the profile picture through object storage and the time zone to
 * its standard name.
 */
using System.Dynamic;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;
using EzGoalTracker.Dtos.Auth;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.ObjectStorage;
using Google.Apis.Auth;
using Serilog;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Repositories.Auth
{
    public partial class AuthRepository : IAuthRepository
    {
        public async Task<ExpandoObject> VerifyOTP(VerifyDto verifyDto)
        {
            dynamic response = new ExpandoObject();
            try
            {
                // UserSetting is loaded eagerly along with the user, and the match is on the email
                // in the request.
                User user = await _dbContext.Users.Include(u => u.UserSetting).FirstOrDefaultAsync(u => u.Email == verifyDto.Email);

                if (user == null)
                {
                    Log.Error($"\n\n VerifyOTP User not found with ID: {verifyDto.Email}");

                    response.status = StatusCodes.Status404NotFound;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                if (string.IsNullOrEmpty(verifyDto.OTP))
                {
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "One time password is empty! try again with a valid one time password";
                    response.data = null;
                    return response;
                }

                // Both the stored code and its timestamp must be present; if either is missing,
                // the caller is told to generate a new code and gets 400.
                if (user.PasswordOTP != null && user.PasswordOTPTime.HasValue)
                {
                    // The comparison is exact and case-sensitive, and a mismatch returns 409
                    // without any expiry check.
                    if (user.PasswordOTP.Equals(verifyDto.OTP))
                    {
                        DateTime now = DateTime.UtcNow;
                        DateTime storedTime = DateTime.Parse(user.PasswordOTPTime.ToString());

                        // A code is valid for one minute. One stored at 10:00:00 still passes at
                        // 10:01:00 because the comparison is >=, and at 10:01:01 it returns 401.
                        TimeSpan timeout = TimeSpan.FromMinutes(1);
                        DateTime expirationTime = storedTime.Add(timeout);

                        if (expirationTime >= now)
                        {
                            response.status = StatusCodes.Status200OK;
                            response.message = "One time password verified successfully!";
                        }
                        else
                        {
                            response.status = StatusCodes.Status401Unauthorized;
                            response.message = "Apologies, the entered OTP is expired. Please attempt\u00A0again.";
                        }
                    }
                    else
                    {
                        response.status = StatusCodes.Status409Conflict;
                        response.message = "Apologies, the entered OTP is incorrect. Please attempt\u00A0again.";
                    }
                }
                else
                {
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Failed! Generate otp again!";
                }
            }
            catch (Exception)
            {
                // Any exception, whether from the database lookup or from parsing the stored time,
                // becomes a 500 with a generic message.
                response.status = StatusCodes.Status500InternalServerError;
                response.message = "Cannot verify one time password now!";
            }
            return response;
        }

        /// <summary>
        /// Builds the user fields sent back to clients. ProfilePicture comes from the object
        /// storage service with 30 passed to it, and TimeZone stays null when the user has none
        /// set.
        /// </summary>
        private object GetUserData(User user)
        {
            var response = new
            {
                user.Id,
                user.Name,
                user.Email,
                user.PhoneNumber,
                user.Address,
                user.Country,
                user.City,
                user.ZipCode,
                ProfilePicture = _objectStorageService.GetObject(user.ProfilePicture, 30),
                TimeZone = !string.IsNullOrEmpty(user.TimeZone) ? TimeLocalization.GetTimeZoneStandardName(user.TimeZone) : null,
                user.Status,
                user.DeviceToken,
                user.UserMode
            };
            return response;
        }
    }
}

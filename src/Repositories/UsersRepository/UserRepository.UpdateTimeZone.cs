/*
 * Updates the signed-in user's stored time zone and reports the outcome as a dynamic object with
 * status, message and data fields instead of throwing. The user id comes from the JWT claims, is
 * parsed to a Guid and looked up in the Users set. The requested zone then passes three checks in
 * order: exact empty string, availability, and conversion to a display name. Only that display
 * name is saved, and any exception along the way becomes a 500 response.
 */
using AutoMapper;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos.User;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using Google.Apis.Auth;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System.Dynamic;

namespace EzGoalTracker.Repositories.UsersRepository
{
    /// <summary>
    /// Repository for user operations.
    /// </summary>
    public partial class UserRepository : IUserRepository
    {
        #region Update & fetch TimeZone
        /// <summary>
        /// Method to update the user TimeZone
        /// </summary>
        /// <param name="timeZoneDTO"></param>
        /// <returns></returns>
        public async Task<ExpandoObject> UpdateTimeZone(TimeZoneDTO timeZoneDTO)
        {
            // Response object
            dynamic response = new ExpandoObject();

            try
            {
                #region Parse the UserId into Guid
                Guid UserId;
                // A token whose user id is not a valid Guid gets a 400 before any database access;
                // the id is read from the token again for the log line.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    // Log the error
                    Log.Error("\n\n UpdateTimeZone Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    // Response data
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;

                    return response;
                }
                #endregion

                #region Finding the user using the parsed UserId
                // FindAsync looks the user up by primary key, so the returned entity is tracked
                // and later changes to it can be saved.
                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    // Log the error
                    Log.Error($"\n\n UpdateTimeZone User not found with ID: {UserId}");
                    // Response data
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;

                    return response;
                }
                #endregion

                #region Validating and saving TimeZone
                // Check if TimeZone is empty
                if (timeZoneDTO.TimeZone == string.Empty)
                {
                    #region Response for empty TimeZone
                    // Only an exactly empty string stops here, and it answers 404 like the other
                    // validation failures; whitespace goes on to the availability check.
                    response.status = 404;
                    response.message = "Update failed! Time Zone is empty";
                    response.data = null;

                    return response;
                    #endregion
                }

                // Check if timezone is valid or not
                var checkAvailablity = TimeLocalization.CheckAvailablity(timeZoneDTO.TimeZone);
                // A zone identifier that TimeLocalization does not recognise is rejected before
                // any conversion is attempted.
                if (!checkAvailablity)
                {
                    #region Response for incorrect TimeZone
                    response.status = 404;
                    response.message = "Update failed! Wrong time zone!";
                    response.data = null;

                    return response;
                    #endregion
                }

                // Get the timeZone in standard way
                string userTimeZone = TimeLocalization.GetTimeZoneDisplayName(timeZoneDTO.TimeZone);
                // The value stored is the converted display name, not the raw input, so a null or
                // empty conversion result is refused rather than saved.
                if (string.IsNullOrEmpty(userTimeZone))
                {
                    #region Response for wrong standard time-zone
                    response.status = 404;
                    response.message = "Update failed! Wrong standard timezone provided!";
                    response.data = null;

                    return response;
                    #endregion
                }

                // Save in Users table
                user.TimeZone = userTimeZone;

                // Saving on the user table
                _dbContext.Users.Update(user);
                // Update marks the entity modified and SaveChangesAsync writes it; a database
                // failure here falls through to the catch block.
                await _dbContext.SaveChangesAsync();
                #endregion

                #region Success response and return
                response.status = 200;
                response.message = "Time-zone updated successfully.";
                // The response echoes the requested identifier, not the display name that was
                // stored.
                response.data = timeZoneDTO.TimeZone;

                return response;
                #endregion
            }
            catch (Exception ex)
            {
                // Response data
                Log.Error(ex, "\n\n UpdateTimeZone failed");
                // Lookup, validation and save failures all end here; the exception is logged with
                // its stack trace and the client gets a generic message.
                response.status = 500;
                response.message = "Something went wrong while updating the time zone!";
                response.data = null;

                return response;
            }
        }
        #endregion
    }
}

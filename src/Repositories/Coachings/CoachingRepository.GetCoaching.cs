/*
 * Loads one coaching record for the user named in the JWT and returns it in an ExpandoObject whose
 * status, message and data mirror an HTTP result. Checks run in order: the token's user ID parses
 * as a GUID, that user exists, the user has a timezone, and the coaching exists. Each failure
 * returns early with 400 or 404. On success the coaching's date fields are shifted from UTC to the
 * user's timezone and its image field is replaced by what the object storage service returns.
 */
using EzGoalTracker.Dtos.Coachingss;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.ObjectStorage;
using e_signature_dotnet.Utils.TokenClaims;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System;
using System.Dynamic;

namespace EzGoalTracker.Repositories.Coachings
{
    public partial class CoachingRepository : ICoachingRepository
    {
        public async Task<ExpandoObject> GetCoaching(Guid id)
        {
            dynamic response = new ExpandoObject();

            try
            {
                Guid UserId;
                // A non-GUID or missing claim fails here with 400, before any database query runs.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error("\n\n GetCoaching Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Log.Error($"\n\n GetCoaching User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // The timezone is required because every date conversion below depends on it.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n GetCoaching User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                var coaching = await _dbContext.Coachings.FindAsync(id);
                if (coaching == null)
                {
                    response.status = 404;
                    response.message = "Coaching not found";
                    response.data = null;
                    return response;
                }

                // FindAsync returns the entity tracked by the context, so these assignments change
                // that tracked instance rather than a copy.
                coaching.StartDate = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, coaching.StartDate);
                coaching.EndDate = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, coaching.EndDate);
                coaching.CreatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, coaching.CreatedAt);
                coaching.UpdatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, coaching.UpdatedAt);
                coaching.Image = _objectStorageService.GetObject(coaching.Image, 30);

                response.status = 200;
                response.message = "Coaching list";
                // Callers read the record under the property name Coachingg.
                response.data = new { Coachingg = coaching };

                return response;

            }
            catch (Exception e)
            {
                // No data member is set on this path, so the response carries only status and the
                // exception message.
                response.status = 500;
                response.message = e.Message;
                return response;
            }
        }
    }
}

/*
 * Loads one tip by its Id for the user named in the JWT token and returns an ExpandoObject holding
 * status, message and data instead of throwing. The token's user ID is parsed and that user is
 * loaded, because their stored time zone is needed to convert the tip's UTC publish, created and
 * updated times to local time. The publish moment is split into a local date and time of day, and
 * the image key is passed to object storage with 30. Each failed step ends with a 400, 404 or 500
 * status.
 */
using AutoMapper;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.ObjectStorage;
using e_signature_dotnet.Utils.TokenClaims;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System.Dynamic;
using System.IO.Compression;

namespace EzGoalTracker.Repositories.SuperAdmin.Tips;

public partial class SuperAdminTipRepository : ISuperAdminTipRepository
{
    public async Task<ExpandoObject> GetTTip(Guid Id)
    {
        // Every exit path sets status, message and data on this one object, so callers can read
        // all three whatever the outcome.
        dynamic response = new ExpandoObject();
        try
        {
            #region Validation
            //GET THE USER ID
            var userIdToken = _jwtToken.ExtractUserId();

            //ENSURE USER ID
            Guid userId;
            // A token value that is not a GUID stops here with 400, before any database lookup.
            if (!Guid.TryParse(userIdToken, out userId))
            {
                Log.Error("\n\n GetTTip Invalid GUID in the token: " + userIdToken);
                response.status = 400;
                response.message = "Invalid user ID format!";
                response.data = null;
                return response;
            }

            //USER CHECK
            User user = await _dbContext.Users.FindAsync(userId);
            if (user == null)
            {
                Log.Error($"\n\n GetTTip User not found with ID: {userId}");
                response.status = 404;
                response.message = "User not found!";
                response.data = null;
                return response;
            }

            // The time zone is checked first because every date in the tip projection below is
            // converted with it; a null or empty value stops with 400.
            if (string.IsNullOrEmpty(user.TimeZone))
            {
                Log.Warning($"\n\n GetTTip User found with ID {userId}, but timezone is missing.");
                response.status = 400;
                response.message = "Time Zone is required! Please save your timezone from profile update.";
                response.data = null;
                return response;
            }


            #endregion

            // Query tips with SQL-level filtering for efficiency
            Tip d = await _dbContext.Tips
                .Where(t => t.Id == Id)
                .Select(t => new Tip
                {
                    Id = t.Id,
                    Name = t.Name,
                    Description = t.Description,
                    PublishDate = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, t.PublishDate).Date,
                    PublishTime = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, t.PublishDate).TimeOfDay,
                    IsActive = t.IsActive,
                    Image = !string.IsNullOrEmpty(t.Image)
                        ? _objectStorageService.GetObject(t.Image, 30)
                        : null,
                    CreatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, t.CreatedAt),
                    UpdatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, t.UpdatedAt)
                })
                .FirstOrDefaultAsync();


            //CHECK
            if (d == null)
            {
                // No tip matched Id, so FirstOrDefaultAsync returned null.
                response.status = 404;
                response.message = "Tip not found";
                response.data = null;
                return response;
            }

            response.status = 200;
            response.message = "Tip found";
            // The tip is wrapped in a one-item list, so data is a list on success and null on
            // every error.
            response.data = new List<Tip> { d };
            return response;
        }
        catch (Exception ex)
        {
            // Any exception, whether from the database, the time conversion or object storage, is
            // logged and returned as a 500 reply instead of propagating.
            Log.Error(ex, "\n\n GetTTip failed");
            response.status = 500;
            response.message = "Tip could not be loaded";
            response.data = null;
            return response;
        }
    }
}

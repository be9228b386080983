/*
 * Serves tip records to the signed-in user, with publish and audit times shown in that user's
 * saved time zone. Both public methods run the same steps: parse the user id from the JWT, load
 * that user, require a non-empty time zone, then project matching tips from the database. The
 * projection converts stored times with the user's zone and replaces each stored image value with
 * the result of the object storage service's GetObject call. Every outcome, exceptions included,
 * comes back as an ExpandoObject with status, message and data members, so callers read status
 * rather than catch errors.
 */
using AutoMapper;
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.ObjectStorage;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using e_signature_dotnet.Utils.TokenClaims;
using Serilog;
using System.Text.Json;
using System.Dynamic;
namespace EzGoalTracker.Repositories.Tips
{
    /// <summary>
    /// Read-only access to tips, scoped to the caller identified by the injected JWT wrapper.
    /// </summary>
    public class TipRepository : ITipRepository
    {
        private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        private readonly IJwtToken _jwtToken;
        private readonly IConfiguration _configuration;
        private readonly IObjectStorageService _objectStorageService;

        public TipRepository(DatabaseContext databaseContext, IMapper mapper, IJwtToken jwtToken, IConfiguration configuration, IObjectStorageService objectStorageService)
        {
            _dbContext = databaseContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
            _configuration = configuration;
            _objectStorageService = objectStorageService;
        }

        /// <summary>
        /// Returns active tips whose stored PublishDate is at or before tipdate. The filter
        /// compares tipdate directly with the stored value, which the projection treats as UTC, so
        /// tipdate must be on the same clock. Each tip's publish moment is converted once for
        /// PublishDate (date part) and once for PublishTime (time of day). For example, a tip
        /// stored at 22:00 UTC, shown to a user at UTC+5, gets PublishTime 03:00 and the following
        /// day as PublishDate.
        /// </summary>
        public async Task<ExpandoObject> GetTips(DateTime tipdate)
        {
            dynamic response = new ExpandoObject();


            try
            {
                // A missing or non-GUID user id claim ends the call with 400 before any database
                // access.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
                {
                    Log.Error("\n\n GetTips Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                //check if user exists and has timezone
                var user = await _dbContext.Users.FindAsync(UserId);
                // FindAsync looks the user up by primary key; an id that parses but has no row
                // yields 404.
                if (user == null)
                {
                    Log.Error($"\n\n GetTips User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // The time zone is checked before querying because every time in the projection is
                // converted with it.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n GetTips User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                //get tips which is active and published date is less than or equal to tipdate
                var data = await _dbContext.Tips.Where(t => t.IsActive == true && t.PublishDate <= tipdate)
                                     .Select(t => new Tip
                                     {
                                         Id = t.Id,
                                         Name = t.Name,
                                         Description = t.Description,
                                         PublishDate = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, t.PublishDate).Date,
                                         PublishTime = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, t.PublishDate).TimeOfDay,
                                         IsActive = t.IsActive,
                                         Image = _objectStorageService.GetObject(t.Image, 30) //add image
                                     }).ToListAsync();
                // ToListAsync yields a list, empty when nothing matches, so an empty result
                // reaches the 200 branch below with an empty tips list.
                if (data == null)
                {
                    response.status = 404;
                    response.message = "Tips not found";
                    response.data = null;
                    return response;
                }

                response.status = 200;
                response.message = "Tips list";
                // The list is nested under a tips member so the payload shape matches GetTTip's
                // single tip member.
                response.data = new { tips = data };

                return response;

            }
            catch (Exception ex)
            {
                // Any exception, including database or time zone conversion errors raised during
                // the projection, is logged and turned into a 500 response.
                Log.Error(ex, "\n\n GetTips failed");
                response.status = 500;
                response.message = "Tips could not be loaded";
                response.data = null;
                return response;
            }
        }

        /// <summary>
        /// Returns one tip by id, without the IsActive or publish date filters that GetTips
        /// applies. It runs the same user and time zone checks first and adds CreatedAt and
        /// UpdatedAt, both converted to the user's local time.
        /// </summary>
        public async Task<ExpandoObject> GetTTip(Guid Id)
        {
            dynamic response = new ExpandoObject();

            try
            {
                // The same token check as in GetTips: an unparseable user id returns 400 without
                // touching the database.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
                {
                    Log.Error("\n\n GetTips Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                //check if user exists and has timezone
                var user = await _dbContext.Users.FindAsync(UserId);
                // A valid GUID with no matching user returns 404, the same status used below for a
                // missing tip.
                if (user == null)
                {
                    Log.Error($"\n\n GetTips User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // The time zone must be present before the query, since the projection converts
                // four values with it.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n GetTips User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                //get the tip with the given id
                var data = await _dbContext.Tips.Where(t => t.Id == Id)
                                     .Select(t => new Tip
                                     {
                                         Id = t.Id,
                                         Name = t.Name,
                                         Description = t.Description,
                                         PublishDate = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, t.PublishDate).Date,
                                         PublishTime = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, t.PublishDate).TimeOfDay,
                                         IsActive = t.IsActive,
                                         Image = _objectStorageService.GetObject(t.Image, 30), //add image
                                         CreatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, t.CreatedAt),
                                         UpdatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, t.UpdatedAt)
                                     }).FirstOrDefaultAsync();
                // FirstOrDefaultAsync gives null when no tip has this id, which is reported as
                // 404.
                if (data == null)
                {
                    response.status = 404;
                    response.message = "Tip not found";
                    response.data = null;
                    return response;
                }

                response.status = 200;
                response.message = "Tip found";
                // The tip is nested under a tip member of data.
                response.data = new { tip = data };

                return response;
            }
            catch (Exception ex)
            {
                // Failures anywhere in the lookup or conversion are logged with the exception and
                // returned as 500 instead of being thrown.
                Log.Error(ex, "\n\n GetTTip failed");
                response.status = 500;
                response.message = "Tip could not be loaded";
                response.data = null;
                return response;
            }
        }
    }
}

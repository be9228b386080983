/*
 * Builds the coaching list for the user named in the request's JWT and returns an ExpandoObject
 * whose status, message and data fields stand in for an HTTP reply. GetCoachings checks three
 * things in order: that the token's user ID parses as a GUID, that the user exists, and that the
 * user has a time zone. It answers 400, 404 or 400 at the first check that fails. It then loads
 * every coaching row, shifts its four timestamps from UTC into that time zone, and swaps each
 * non-null image value for the object storage service's result.
 */
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Models;
using Microsoft.EntityFrameworkCore;
using EzGoalTracker.Utils.Helper;
using AutoMapper;
using EzGoalTracker.Dtos;
using e_signature_dotnet.Utils.TokenClaims;
using Serilog;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using System.Dynamic;
using EzGoalTracker.Utils.ObjectStorage;

namespace EzGoalTracker.Repositories.Coachings
{
    public partial class CoachingRepository : ICoachingRepository
    {
        private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        private readonly IJwtToken _jwtToken;
        private readonly IWebHostEnvironment _environment;
        private readonly IConfiguration _configuration;
        private readonly IObjectStorageService _objectStorageService;

        public CoachingRepository(DatabaseContext databaseContext, IMapper mapper, IJwtToken jwtToken, IWebHostEnvironment environment, IConfiguration configuration, IObjectStorageService objectStorageService)
        {
            _dbContext = databaseContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
            _environment = environment;
            _configuration = configuration;
            _objectStorageService = objectStorageService;
        }

        /// <summary>
        /// Every outcome, an exception included, comes back as a response object rather than a
        /// throw, so callers must read status.
        /// </summary>
        public async Task<ExpandoObject> GetCoachings()
        {
            dynamic response = new ExpandoObject();
            try
            {
                Guid UserId = Guid.Empty;
                // A token value that is missing or not a GUID stops here with 400 before any
                // database query runs.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error("\n\n GetCoachings Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Log.Error($"\n\n GetCoachings User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // This is checked before coachings load because every conversion below needs the
                // zone; an empty string counts as missing.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n GetCoachings User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // No filter by user is applied, so every coaching in the table is returned.
                var datas = await _dbContext.Coachings.ToListAsync();
                if (datas == null)
                {
                    response.status = 404;
                    response.message = "Coachings not found";
                    response.data = null;
                    return response;
                }

                // These assignments overwrite the loaded entity objects' fields in place rather
                // than building copies.
                datas.ForEach(x =>
                {
                    x.StartDate = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.StartDate);
                    x.EndDate = user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.EndDate) : x.EndDate;
                    x.CreatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.CreatedAt);
                    x.UpdatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.UpdatedAt);
                });

                datas = datas.Select(c =>
                {
                    // Null images stay null; otherwise the stored value is passed to GetObject
                    // with 30, and its result replaces the value in the returned item.
                    c.Image = c.Image != null ? _objectStorageService.GetObject(c.Image, 30): c.Image;
                    return c;
                }).ToList();

                response.status = 200;
                response.message = "Coaching list";
                // Wrapping in entries makes data an object with one list property rather than a
                // bare array.
                response.data = new { entries = datas };
                return response;
            }
            catch (Exception e)
            {
                // Data is never set on this path, so the response carries only status 500 and the
                // exception's message.
                response.status = 500;
                response.message = e.Message;
                return response;
            }
        }
    }
}

using AutoMapper;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.ObjectStorage;
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore;
using e_signature_dotnet.Utils.TokenClaims;
using Newtonsoft.Json;
using System.Linq;
using System;
using System.Dynamic;

namespace EzGoalTracker.Repositories.SuperAdmin.Goalsetting
{
    /// <summary>
    /// Provides methods for managing goals in the Ez Goal Tracker application.
    /// </summary>
    public partial class SuperAdminGoalRepository : ISuperAdminGoalRepository
    {
        /// <summary>
        /// Represents the database context used for accessing the application's database.
        /// </summary>
        private readonly DatabaseContext _dbContext;

        /// <summary>
        /// Represents a mapper for mapping between objects.
        /// </summary>
        private readonly IMapper _mapper;

        /// <summary>
        /// Represents an instance of the JwtToken interface used for generating JSON Web Tokens (JWTs).
        /// </summary>
        private readonly IJwtToken _jwtToken;

        /// <summary>
        /// Represents an instance of the IWebHostEnvironment interface, which provides information about the web hosting environment.
        /// </summary>
        private readonly IWebHostEnvironment _environment;

        /// <summary>
        /// Represents an instance of the EmailHelper class used for sending emails.
        /// </summary>
        private EmailHelper _emailHelper;

        /// <summary>
        /// Represents a service for managing object storage.
        /// </summary>
        private readonly IObjectStorageService _objectStorageService;

        /// <summary>
        /// Initializes a new instance of the SuperAdminGoalRepository class with the specified parameters.
        /// </summary>
        /// <param name="databaseContext">The DatabaseContext instance to be used for database operations.</param>
        /// <param name="mapper">The IMapper instance for object mapping.</param>
        /// <param name="jwtToken">The light version of IJwtToken instance for generating JSON Web Tokens.</param>
        /// <param name="environment">The IWebHostEnvironment instance for accessing environment information.</param>
        public SuperAdminGoalRepository(DatabaseContext databaseContext, IMapper mapper, IJwtToken jwtToken, IWebHostEnvironment environment, EmailHelper emailHelper, IObjectStorageService objectStorageService)
        {
            _dbContext = databaseContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
            _environment = environment;
            this._emailHelper = emailHelper;
            this._objectStorageService = objectStorageService;
        }

        /// <summary>
        /// Retrieves goal types for the authenticated user.
        /// </summary>
        /// <returns>
        /// An ExpandoObject containing the response with a status code and message.
        /// If successful, the response also includes the goal types.
        /// </returns>
        public async Task<ExpandoObject> GetGoalTypes()
        {
            dynamic response = new ExpandoObject();
            try
            {
                // Parse the user ID from the token
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid userId))
                {
                    // The user ID is extracted a second time here only to log the raw value that
                    // failed to parse as a GUID.
                    Serilog.Log.Error($"\n\n AdminGetGoalTypes Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                // Retrieve user profile associated with the token
                var user = await _dbContext.Users.FindAsync(userId);
                // FindAsync returns null for an unknown ID, which is reported as 404 instead of
                // reaching the time zone check.
                if (user == null)
                {
                    Serilog.Log.Error($"\n\n AdminGetGoalTypes User not found with ID: {userId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                // A null or empty time zone is rejected before any goal types are loaded, because
                // every timestamp below must be converted with it.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Serilog.Log.Warning($"\n\n AdminGetGoalTypes User found with ID {userId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }
                // Sorting happens in the database before conversion, so the order follows the
                // stored values rather than the localized ones.
                var goalTypes = await _dbContext.GoalTypes
                    .OrderBy(o => o.CreatedAt)
                    .ToListAsync();
                // The entities are still tracked by the context, so these timestamp changes would
                // be written back as local time if SaveChanges were called on this context later
                // in the same scope.
                goalTypes.ForEach(x =>
                {
                    // Conversion uses the requesting user's saved time zone, which was checked
                    // above to be non-empty; an unrecognized zone identifier may throw and end in
                    // the generic failure response.
                    x.CreatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.CreatedAt);
                    x.UpdatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.UpdatedAt);
                });

                response.status = 200;
                response.message = "Goal types list";
                // The list is wrapped in an anonymous object so the payload serializes as an
                // object with a goalTypes property rather than a bare array.
                response.data = new { goalTypes };
                return response;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "\n\n GetGoalTypes failed");
                response.status = 500;
                response.message = "Goals could not be loaded";
                response.data = null;
                return response;
            }
        }
    }
}

/*
 * Returns the app settings row stored under the super admin key, wrapped in a response with
 * status, message and data fields. Before reading it, the caller must pass three checks in order:
 * the token's user ID, the user's record, and the user's time zone. The first check that fails
 * returns early with its own status code.
 */
using AutoMapper;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos.AppSettings;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using System.Dynamic;

namespace EzGoalTracker.Repositories.SuperAdmin.AppSettings
{
    public partial class SuperAdminAppSettingsRepository : ISuperAdminAppSettingsRepository
    {
        private readonly DatabaseContext _dbContext;
        private readonly IJwtToken _jwtToken;
        private readonly IMapper _mapper;

        public SuperAdminAppSettingsRepository(DatabaseContext databaseContext, IJwtToken jwtToken, IMapper mapper)
        {
            _dbContext = databaseContext;
            _jwtToken = jwtToken;
            _mapper = mapper;
        }

        /// <summary>
        /// Errors are reported through the status code in the returned object rather than thrown to
        /// the caller.
        /// </summary>
        public async Task<ExpandoObject> GetAboutApp()
        {
            dynamic response = new ExpandoObject();

            try
            {
                //========= Validate  User ===========
                var UserId = new Guid();
                // A token user ID that does not parse as a Guid gives 400 before any database
                // access.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Serilog.Log.Error($"\n\n GetAboutApp Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                else
                {
                    // FindAsync looks the user up by primary key, and a null result means no such
                    // user, giving 404.
                    var User = await _dbContext.Users.FindAsync(UserId);
                    if (User == null)
                    {
                        Serilog.Log.Error($"\n\n GetAboutApp User not found with ID: {UserId}");
                        response.status = StatusCodes.Status404NotFound;
                        response.message = "User not found!";
                        response.data = null;
                        return response;
                    }
                    else
                    {
                        // A null or empty time zone gives 400, although the settings query below
                        // does not use the time zone.
                        if (string.IsNullOrEmpty(User.TimeZone))
                        {
                            Serilog.Log.Warning($"\n\n GetAboutApp User found with ID {UserId}, but timezone is missing.");
                            response.status = StatusCodes.Status400BadRequest;
                            response.message = "Time Zone is required! Please save your timezone from profile update.";
                            response.data = null;
                            return response;
                        }
                    }    
                }
                //========= Validate  User ===========\\


                // After validation now get settings data
                var Setting = await _dbContext.UserSettings.Where(w => w.UserId == Utils.Global.SuperAdminData.SuperAdmin_Key).FirstOrDefaultAsync();

                // FirstOrDefaultAsync yields null when no row matches, so a 200 response can carry
                // a null Setting.
                response.status = StatusCodes.Status200OK;
                response.message = "App Settings";
                response.data = new { Setting };

            }
            catch (Exception ex)
            {
                // Any exception becomes a 500 with its message, and data is left unset on this
                // path.
                response.status = StatusCodes.Status500InternalServerError;
                response.message = ex.Message;
            }

            return response;
        }
    }
}

using AutoMapper;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos.AppSettings;
using EzGoalTracker.Dtos.UserSetting;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using System.Dynamic;

namespace EzGoalTracker.Repositories.SuperAdmin.AppSettings
{
    /// <summary>
    /// Serves the shared app settings: every method reads or writes the one settings row keyed by
    /// the super admin key, never the row of the signed-in user. Each method returns an
    /// ExpandoObject with status, message and, on most paths, data.
    /// </summary>
    public class SuperAdminAppSettingsRepository : ISuperAdminAppSettingsRepository
    {
        private readonly DatabaseContext _dbContext;
        private readonly IJwtToken _jwtToken;
        private readonly IMapper _mapper;

        /// <summary>
        /// The context, token reader and mapper come from dependency injection; the mapper is kept
        /// but no method here calls it.
        /// </summary>
        public SuperAdminAppSettingsRepository(DatabaseContext databaseContext, IJwtToken jwtToken, IMapper mapper)
        {
            _dbContext = databaseContext;
            _jwtToken = jwtToken;
            _mapper = mapper;
        }

        /// <summary>
        /// Returns the shared settings row after checking the caller. This is the only method here
        /// that also requires the caller to have a time zone saved.
        /// </summary>
        public async Task<ExpandoObject> GetAboutApp()
        {
            dynamic response = new ExpandoObject();

            try
            {
                //========= Validate  User ===========
                var UserId = new Guid();
                // The user id comes from the token claims as text. A missing or malformed value
                // fails TryParse and ends the request with 400 before any database access.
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
                    // FindAsync looks up by primary key and can be served from entities the
                    // context already tracks before it queries the database.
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
                        // Null and empty are treated alike, so an empty time zone string is also
                        // refused with 400.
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

                // If no settings row exists, this is still 200 and Setting inside data is null.
                response.status = StatusCodes.Status200OK;
                response.message = "App Settings";
                // Wrapping in an anonymous object makes the client receive data.Setting rather
                // than the bare row.
                response.data = new { Setting };

            }
            catch (Exception ex)
            {
                // The catch sets no data member, so on 500 the response has only status and
                // message, and message is the raw exception text.
                response.status = StatusCodes.Status500InternalServerError;
                response.message = ex.Message;
            }

            return response;
        }

        /// <summary>
        /// Sets OnlineSupportStatus from the request. UpdateSupportStatus writes
        /// Show_Online_Support instead, so these two methods change different columns.
        /// </summary>
        public async Task<ExpandoObject> UpdateSettings(AppSettingsDto appSettingsdto)
        {
            dynamic response = new ExpandoObject();

            // The transaction is opened before validation. The early returns exit without
            // committing, and disposing the uncommitted transaction at the end of the using scope
            // rolls it back.
            using var transaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                //========= Validate  User ===========
                var UserId = new Guid();
                // Unlike GetAboutApp, the update methods do not require a saved time zone.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Serilog.Log.Error($"\n\n UpdateAppSettings Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                else
                {
                    var User = await _dbContext.Users.FindAsync(UserId);
                    if (User == null)
                    {
                        Serilog.Log.Error($"\n\n UpdateAppSettings User not found with ID: {UserId}");
                        response.status = StatusCodes.Status404NotFound;
                        response.message = "User not found!";
                        response.data = null;
                        return response;
                    }
                }
                //========= Validate  User ===========\\


                // After validation now Update settings data
                var Setting = await _dbContext.UserSettings.Where(w => w.UserId == Utils.Global.SuperAdminData.SuperAdmin_Key).FirstOrDefaultAsync();

                // The row is tracked by the context, so assigning the property is enough for
                // SaveChangesAsync to write it.
                Setting.OnlineSupportStatus = appSettingsdto.OnlineSupportStatus;
                // SaveChangesAsync returns the number of rows written. If the new value equals the
                // stored one, change tracking finds nothing modified and the result is 0.
                var ret = await _dbContext.SaveChangesAsync();
                // A result of 0, including resending the value already stored, is reported as 400
                // "Failed to update settings!" and not as success.
                if (ret == 0)
                {
                    await transaction.RollbackAsync();
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = $"Failed to update settings!";
                    return response;
                }

                // Commit only after a write was confirmed, so the transaction covers exactly this
                // one update.
                await transaction.CommitAsync();

                response.status = StatusCodes.Status200OK;
                response.message = "Settings updated";
                // An empty object keeps data present on success, unlike the catch path, which
                // leaves it unset.
                response.data = new { };
            }
            catch (Exception ex)
            {
                // Rolls back any write made before the exception, so a failed request leaves the
                // settings unchanged.
                await transaction.RollbackAsync();
                response.status = StatusCodes.Status500InternalServerError;
                response.message = ex.Message;
            }

            return response;
        }

        /// <summary>
        /// Sets Change_Theme_Color from the request status; the log and success messages call it
        /// the dark theme status.
        /// </summary>
        public async Task<ExpandoObject> UpdateThemeStatus(UpdateThemeStatusDto _dtoData)
        {
            dynamic response = new ExpandoObject();

            // Same transaction pattern as UpdateSettings: validation failures return without
            // committing, and disposal rolls back.
            using var transaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                //========= Validate  User ===========
                var UserId = new Guid();
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Serilog.Log.Error($"\n\n UpdateDarkThemeStatus Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                else
                {
                    var User = await _dbContext.Users.FindAsync(UserId);
                    if (User == null)
                    {
                        Serilog.Log.Error($"\n\n UpdateDarkThemeStatus User not found with ID: {UserId}");
                        response.status = StatusCodes.Status404NotFound;
                        response.message = "User not found!";
                        response.data = null;
                        return response;
                    }
                }
                //========= Validate  User ===========\\

                // After validation now Update settings data
                var Setting = await _dbContext.UserSettings.Where(w => w.UserId == Utils.Global.SuperAdminData.SuperAdmin_Key).FirstOrDefaultAsync();

                // Resending the current value makes SaveChangesAsync return 0, and the caller gets
                // 400.
                Setting.Change_Theme_Color = _dtoData.status;
                var ret = await _dbContext.SaveChangesAsync();
                if (ret == 0)
                {
                    await transaction.RollbackAsync();
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = $"Failed to update settings!";
                    return response;
                }

                await transaction.CommitAsync();
                response.status = StatusCodes.Status200OK;
                response.message = $"Dark theme status updated.";
                response.data = new { };
            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                response.status = StatusCodes.Status500InternalServerError;
                response.message = ex.Message;
            }

            return response;
        }

        /// <summary>
        /// Sets Show_Tips from the request status, which is the daily tips switch read back by
        /// GetAboutApp.
        /// </summary>
        public async Task<ExpandoObject> UpdateDailyTipsStatus(UpdateDailyTipsStatusDto _dtoData)
        {
            dynamic response = new ExpandoObject();

            using var transaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                //========= Validate  User ===========
                var UserId = new Guid();
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Serilog.Log.Error($"\n\n UpdateDailyTipsStatus Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                else
                {
                    var User = await _dbContext.Users.FindAsync(UserId);
                    if (User == null)
                    {
                        Serilog.Log.Error($"\n\n UpdateDailyTipsStatus User not found with ID: {UserId}");
                        response.status = StatusCodes.Status404NotFound;
                        response.message = "User not found!";
                        response.data = null;
                        return response;
                    }
                }
                //========= Validate  User ===========\\

                // After validation now Update settings data
                var Setting = await _dbContext.UserSettings.Where(w => w.UserId == Utils.Global.SuperAdminData.SuperAdmin_Key).FirstOrDefaultAsync();

                // Resending the current value makes SaveChangesAsync return 0, and the caller gets
                // 400.
                Setting.Show_Tips = _dtoData.status;
                var ret = await _dbContext.SaveChangesAsync();
                if (ret == 0)
                {
                    await transaction.RollbackAsync();
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = $"Failed to update settings!";
                    return response;
                }

                await transaction.CommitAsync();
                response.status = StatusCodes.Status200OK;
                response.message = $"Daily tips status updated.";
                response.data = new { };
            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                response.status = StatusCodes.Status500InternalServerError;
                response.message = ex.Message;
            }

            return response;
        }

        /// <summary>
        /// Sets Show_Daily_Coaching from the request status, using the same validation, transaction
        /// and 0-row handling as the other toggles.
        /// </summary>
        public async Task<ExpandoObject> UpdateCoachingStatus(UpdateCoachingStatusDto _dtoData)
        {
            dynamic response = new ExpandoObject();

            using var transaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                //========= Validate  User ===========
                var UserId = new Guid();
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Serilog.Log.Error($"\n\n UpdateCoachingStatus Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                else
                {
                    var User = await _dbContext.Users.FindAsync(UserId);
                    if (User == null)
                    {
                        Serilog.Log.Error($"\n\n UpdateCoachingStatus User not found with ID: {UserId}");
                        response.status = StatusCodes.Status404NotFound;
                        response.message = "User not found!";
                        response.data = null;
                        return response;
                    }
                }
                //========= Validate  User ===========\\

                // After validation now Update settings data
                var Setting = await _dbContext.UserSettings.Where(w => w.UserId == Utils.Global.SuperAdminData.SuperAdmin_Key).FirstOrDefaultAsync();

                // Resending the current value makes SaveChangesAsync return 0, and the caller gets
                // 400.
                Setting.Show_Daily_Coaching = _dtoData.status;
                var ret = await _dbContext.SaveChangesAsync();
                if (ret == 0)
                {
                    await transaction.RollbackAsync();
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = $"Failed to update settings!";
                    return response;
                }

                await transaction.CommitAsync();
                response.status = StatusCodes.Status200OK;
                response.message = $"Coaching status updated.";
                response.data = new { };
            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                response.status = StatusCodes.Status500InternalServerError;
                response.message = ex.Message;
            }

            return response;
        }

        /// <summary>
        /// Sets Show_Online_Support from the request status. UpdateSettings writes
        /// OnlineSupportStatus, so a client must use the method that matches the column it reads.
        /// </summary>
        public async Task<ExpandoObject> UpdateSupportStatus(UpdateOnlineSupportStatusDto _dtoData)
        {
            dynamic response = new ExpandoObject();

            using var transaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                //========= Validate  User ===========
                var UserId = new Guid();
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Serilog.Log.Error($"\n\n UpdateSupportStatus Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                else
                {
                    var User = await _dbContext.Users.FindAsync(UserId);
                    if (User == null)
                    {
                        Serilog.Log.Error($"\n\n UpdateSupportStatus User not found with ID: {UserId}");
                        response.status = StatusCodes.Status404NotFound;
                        response.message = "User not found!";
                        response.data = null;
                        return response;
                    }
                }
                //========= Validate  User ===========\\


                // After validation now Update settings data
                var Setting = await _dbContext.UserSettings.Where(w => w.UserId == Utils.Global.SuperAdminData.SuperAdmin_Key).FirstOrDefaultAsync();

                // Resending the current value makes SaveChangesAsync return 0, and the caller gets
                // 400.
                Setting.Show_Online_Support = _dtoData.status;
                var ret = await _dbContext.SaveChangesAsync();
                if (ret == 0)
                {
                    await transaction.RollbackAsync();
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = $"Failed to update settings!";
                    return response;
                }

                await transaction.CommitAsync();
                response.status = StatusCodes.Status200OK;
                response.message = $"Online Support status updated.";
                response.data = new { };
            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                response.status = StatusCodes.Status500InternalServerError;
                response.message = ex.Message;
            }

            return response;
        }
    }
}

using System.Dynamic;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;
using EzGoalTracker.Dtos.Auth;
using EzGoalTracker.Models;
using EzGoalTracker.Repositories.Logs;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Enums.Auth;
using EzGoalTracker.Utils.Enums.Global;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Helper.Mails;
using EzGoalTracker.Utils.ObjectStorage;
using FirebaseAdmin.Auth;
using Google.Apis.Auth;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;
using static EzGoalTracker.Utils.Enums.Users.UserEnums;

namespace EzGoalTracker.Repositories.Auth
{
    public partial class AuthRepository : IAuthRepository
    {
        public async Task<ExpandoObject> VerifyOTP(VerifyDto verifyDto)
        {
            dynamic response = new ExpandoObject();
            try
            {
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

                if (user.PasswordOTP != null && user.PasswordOTPTime.HasValue)
                {
                    if (user.PasswordOTP.Equals(verifyDto.OTP))
                    {
                        DateTime now = DateTime.UtcNow;
                        DateTime storedTime = DateTime.Parse(user.PasswordOTPTime.ToString());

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
                response.status = StatusCodes.Status500InternalServerError;
                response.message = "Cannot verify one time password now!";
            }
            return response;
        }

        public async Task<ExpandoObject> ValidateGoogleSignInIdToken(GoogleSignInDto googleSignInDto)
        {
            dynamic response = new ExpandoObject();
            string userEmail = null;

            try
            {
                // Validate the ID Token
                var httpClient = new HttpClient();
                var responseString =
                    await httpClient.GetStringAsync("https://oauth2.googleapis.com/tokeninfo?id_token=" +
                                                    Uri.EscapeDataString(googleSignInDto.IdToken ?? string.Empty));
                if (string.IsNullOrEmpty(responseString))
                {
                    response.status = StatusCodes.Status400BadRequest;
                    response.message =
                        $"Login failed! Please login with valid Gmail account with provider: {AuthProvider.Google}";
                    return response;
                }
                else
                {
                    // Extract the email from the token
                    var tokenObject = Newtonsoft.Json.Linq.JObject.Parse(responseString);
                    userEmail = tokenObject["email"].ToString();
                }

                if (string.IsNullOrEmpty(userEmail))
                {
                    response.status = StatusCodes.Status400BadRequest;
                    response.message =
                        $"Login failed! Please login with valid Gmail account with provider: {AuthProvider.Google}";
                    return response;
                }

                User user = await _dbContext.Users.Include(u => u.UserSetting)
                    .FirstOrDefaultAsync(u => u.Email.Equals(userEmail) && u.IsDeleted != true);

                if (user != null)
                {
                    if (user.AuthProvider != (int)AuthProvider.Google)
                    {
                        if (user.Status != UserStatuses.Active)
                        {
                            response.status = StatusCodes.Status401Unauthorized;
                            response.message =
                                "Login failed! Your account is not active.\nContact support or Email: info@helpdesk.example";
                            response.data = null;
                            return response;
                        }

                        response.status = StatusCodes.Status409Conflict;
                        response.message =
                            $"This acccount already exists! Login with: {Enum.GetName(typeof(AuthProvider), user.AuthProvider)}";
                        response.data = null;
                        return response;
                    }

                    if (user.Status != UserStatuses.Active)
                    {
                        response.status = StatusCodes.Status401Unauthorized;
                        response.message =
                            "Login failed! Your account is not active.\nContact support or Email: info@helpdesk.example";
                        response.data = null;
                        return response;
                    }

                    if (!string.IsNullOrEmpty(googleSignInDto.DeviceToken)) user.DeviceToken = googleSignInDto.DeviceToken;
                    user.LastLogin = DateTime.UtcNow;
                    _dbContext.Update(user);
                    await _dbContext.SaveChangesAsync();

                    var tokenHandler = new JwtSecurityTokenHandler();
                    var tokenKey = Encoding.ASCII.GetBytes(_config.GetSection("Jwt:Key").Value);
                    var role = GetUserDataStringFromAppBasedOnMode(user.UserMode);

                    var tokenDescriptor = new SecurityTokenDescriptor
                    {
                        Subject = new ClaimsIdentity(new Claim[]
                        {
                            new Claim(ClaimTypes.Email, user.Email),
                            new Claim(ClaimTypes.GivenName, user.Name),
                            new Claim(ClaimTypes.UserData, user.Id.ToString()),
                            new Claim("AuthProvider", user.AuthProvider.ToString()),
                            new Claim(ClaimTypes.Role, Enum.GetName(typeof(UserRoles), role))
                        }),
                        Expires = DateTime.UtcNow.AddDays(30),
                        SigningCredentials =
                            new SigningCredentials(new SymmetricSecurityKey(tokenKey), SecurityAlgorithms.HmacSha512)
                    };
                    var token = tokenHandler.CreateToken(tokenDescriptor);
                    var accessToken = tokenHandler.WriteToken(token);

                    response.status = StatusCodes.Status200OK;
                    response.message = "Protected data got it.";
                    response.access_token = accessToken;
                    response.data = GetUserData(user);
                }
                else
                {
                    user = new User
                    {
                        Id = new Guid(),
                        Name = googleSignInDto.UserName ?? userEmail,
                        ProfilePicture = googleSignInDto.ProfilePicture,
                        Email = userEmail,
                        AuthProvider = googleSignInDto.AuthProvider,
                        DeviceToken = googleSignInDto.DeviceToken,
                        UserRole = (int)UserRoles.WebUserPlayer,
                        UserType = (int)UserTypes.Player,
                        UserAccess = (int)UserAccess.Private,
                        Status = UserStatuses.Active,
                        UserMode = user.UserMode,
                        TimeZone = "UTC",
                        SubscriptionStatus = false,
                    };

                    _ = _dbContext.Users.AddAsync(user);
                    // Check if the entity needs to be initialized
                    if (user.UserSetting == null)
                        user.UserSetting = new UserSetting();
                    await _dbContext.SaveChangesAsync();
                    _mailService.SendRegistrationOTP(user.Email);
                    _mailService.SendRegistrationMailToAdmin(user);
                    var tokenHandler = new JwtSecurityTokenHandler();
                    var tokenKey = Encoding.ASCII.GetBytes(_config.GetSection("Jwt:Key").Value);
                    var role = GetUserDataStringFromAppBasedOnMode(user.UserMode);

                    var tokenDescriptor = new SecurityTokenDescriptor
                    {
                        Subject = new ClaimsIdentity(new Claim[]
                        {
                            new Claim(ClaimTypes.Email, user.Email),
                            new Claim(ClaimTypes.GivenName, user.Name),
                            new Claim(ClaimTypes.UserData, user.Id.ToString()),
                            new Claim("AuthProvider", user.AuthProvider.ToString()),
                            new Claim(ClaimTypes.Role, Enum.GetName(typeof(UserRoles), role))
                        }),
                        Expires = DateTime.UtcNow.AddDays(30),
                        SigningCredentials =
                            new SigningCredentials(new SymmetricSecurityKey(tokenKey), SecurityAlgorithms.HmacSha512)
                    };
                    var token = tokenHandler.CreateToken(tokenDescriptor);
                    var accessToken = tokenHandler.WriteToken(token);

                    response.status = StatusCodes.Status200OK;
                    response.message =
                        $"Registered successfully and logged in with {Enum.GetName(typeof(AuthProvider), user.AuthProvider)}.\n You have been sent a mail for email verification.\nAnd a mail for automatically generated Temporary Password.";
                    response.access_token = accessToken;
                    response.data = GetUserData(user);
                }
            }
            catch (Exception ex)
            {
                response.status = StatusCodes.Status500InternalServerError;
                response.message = "Cannot register User now!";
                response.detailedMessage = ex.Message;
                Log.Error("Exception Google Sign On Login: 2 " + ex);
            }

            return response;
        }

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

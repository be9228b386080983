/*
 * Signs a user in with a Google ID token, or registers them on first use.
 * `GoogleJsonWebSignature.ValidateAsync` checks the token, and the verified e-mail selects the
 * path. An unknown address gets a new Active user with a random hashed password, an optional
 * profile picture copied to object storage, default settings, a commit and a welcome mail. A known
 * address is screened by status and, if allowed, given a JWT with no database writes. One
 * transaction spans the call. It is committed only on the new-user path and rolled back in both
 * catch blocks. When Google reports the e-mail as unverified, the response object is returned with
 * no status or message set.
 */
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Dtos.Auth;
using EzGoalTracker.ViewModels;
using Google.Apis.Auth;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using MimeKit;
using System;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using File = System.IO.File;

namespace EzGoalTracker.Repositories.Auth
{
    public partial class AuthRepository : IAuthRepository
    {
        public async Task<ExpandoObject> ValidateGoogleSignInIdToken(GoogleSignInDto googleSignInDto)
        {
            dynamic response = new ExpandoObject();
            HashedPasswordConfig hashedPassword = new();
            // `await using` disposes the transaction when the method exits. Work that was never
            // committed, such as on the existing-user path, is not kept.
            await using var transaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {

                var settings = new GoogleJsonWebSignature.ValidationSettings();
                // An invalid, expired or malformed token throws `InvalidJwtException`, which the
                // first catch turns into 401.
                var payload = await GoogleJsonWebSignature.ValidateAsync(googleSignInDto.IdToken, settings);

                if (payload.EmailVerified)
                {
                    string userEmail = payload.Email;
                    string userId = payload.Subject;
                    string userName = payload.Name;
                    string userProfilePicture = payload.Picture;
                    // The stored e-mail is lower-cased before it is compared with the address
                    // exactly as Google returned it. The first matching row decides the path.
                    User existingUser = await _dbContext.Users
                                                 .Where(user => user.Email.ToLower() == userEmail)
                                                 .FirstOrDefaultAsync();

                    if (existingUser == null) { 

                        User user = new User();
                        user.Email = userEmail;
                        user.Name = userName;
                        // The random six-character password is only hashed and stored and is never
                        // returned. Such an account can sign in with a password only after a
                        // reset.
                        string password = PasswordHelper.GenerateRandomPassword(6);
                        user.Password = hashedPassword.HashPassword(password);
                        // The device token from the request is stored only for new users; the
                        // existing-user branch does not update it.
                        user.DeviceToken = googleSignInDto.DeviceToken;
                        user.Status = UserStatuses.Active;
                        user.UserRegisteredFrom = UserRegisteredFrom.GoogleApi;
                        string fetchMessage = "";
                        // The picture steps have their own try, so a download or upload failure
                        // only sets fetchMessage and registration continues without a picture.
                        try
                        {
                            if (!string.IsNullOrEmpty(userProfilePicture))
                            {
                                using (var wc = new WebClient())
                                {
                                    // The image is first written to a local file whose name starts
                                    // with a fresh GUID in "N" format (32 hex digits), so
                                    // concurrent sign-ins do not collide.
                                    string savePath = "C:\\Users\\Public\\Pictures\\" + Guid.NewGuid().ToString("N") + "profileimage.png";
                                    wc.DownloadFile(new Uri(userProfilePicture), savePath);
                                    if (userProfilePicture != null)
                                    {
                                        using var profileImageFile = new FileStream(savePath, FileMode.Open);
                                        // Wrapping the local stream as a `FormFile` lets it go
                                        // through the same `CreateObject` call that takes uploaded
                                        // files. The content type is always reported as image/png.
                                        var formFile = new FormFile(profileImageFile, 0, profileImageFile.Length, null, Path.GetFileName(profileImageFile.Name)
                                        )
                                        {
                                            Headers = new HeaderDictionary(),
                                            ContentType = "image/png"
                                        };

                                        string fileName = Path.GetFileName(userProfilePicture);
                                        string profilePath = _configuration["FilePaths:ProfilePath"];
                                        // The storage key is the configured profile path, a slash,
                                        // the UTC tick count and the local file name. For example,
                                        // "profiles" and ticks 638000000000000000 give
                                        // "profiles/638000000000000000" followed by the GUID and
                                        // "profileimage.png".
                                        string keyname = profilePath + "/" + DateTime.UtcNow.Ticks + formFile.FileName;

                                        dynamic _uploadObject = await _objectStorageService.CreateObject(keyname, formFile);
                                        // The key is kept only on a 200 result. Any other status
                                        // leaves ProfilePicture unset while the user is still
                                        // created.
                                        if (_uploadObject.statusCode == 200)
                                        {
                                            user.ProfilePicture = keyname;
                                            fetchMessage = "Profile fetched from gmail";
                                        }
                                        else
                                        {
                                            fetchMessage = "profile storage service failed.";
                                        }
                                        keyname = null;
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            fetchMessage = "cannot download profile image";
                        }
                        _dbContext.Users.Add(user);

                        //initialize user settings
                        var userSettings = new UserSetting();
                        userSettings.AppColor = GlobalAppDefaults.ThemeColor;
                        // user.Id is read before any save, so the settings row is linked through
                        // EF Core fixing up the key when both entities are saved in the next call.
                        userSettings.UserId = user.Id;
                        userSettings.ApplciationName = "Ez Goal Tracker";
                        userSettings.AboutApp = "License";
                        userSettings.Title = "About the app";
                        userSettings.SubTitle = "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Jordan Vale\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.";
                        userSettings.ThemeStatus = false;
                        userSettings.PersonalCoachingStatus = true;
                        userSettings.DailyTipsStatus = true;
                        userSettings.OnlineSupport = true;
                        _dbContext.UserSettings.Add(userSettings);
                        // Both new rows are written in one SaveChangesAsync and committed before
                        // the welcome mail is attempted, so a mail failure cannot undo the
                        // account.
                        await _dbContext.SaveChangesAsync();
                        await transaction.CommitAsync();

                        {
                            // The new user is reloaded by the same e-mail filter after the commit,
                            // and that instance supplies both the token and the returned user
                            // data.
                            User createdUser = await _dbContext.Users
                                                .Where(user => user.Email.ToLower() == userEmail)
                                                .FirstOrDefaultAsync();

                            string jwtToken = _jwtToken.GenerateToken(createdUser);
                            string message = "";
                            try
                            {
                                string pathToFile = Path.Combine(GlobalApp.TemplatesBaseDirectory
                                                    , "Welcome.html");
                                var builder = new BodyBuilder();
                                using (StreamReader reader = File.OpenText(pathToFile))
                                {
                                    builder.HtmlBody = reader.ReadToEnd();
                                }

                                // The Welcome template is not passed through `string.Format`, so
                                // its braces need no doubling; only {APPURL} is replaced.
                                string messageBody = builder.HtmlBody;
                                var appURL = GlobalAppDefaults.AppURL;
                                messageBody = messageBody.Replace("{APPURL}", appURL);

                                var email = new EmailModel(user.Email, "Welcome", messageBody, true);
                                var emailSent = _emailHelper.Sendemail(email);
                                if (emailSent)
                                {

                                    message = " Email has been sent";
                                }

                            }
                            catch (Exception ex)
                            {

                            }

                            response.status = 200;
                            // The text joins fetchMessage and the mail suffix with a space. A full
                            // success reads "Registered user and logged in successfully! Profile
                            // fetched from gmail  Email has been sent", with two spaces before
                            // "Email".
                            response.message = "Registered user and logged in successfully! " + fetchMessage + " " + message;
                            response.data = new { jwtToken, userdata = GetUserData(createdUser) };
                            user = null;
                            fetchMessage = null;

                        }

                    }
                    else
                    {
                        // Statuses are checked in order: Deleted gives 404, Invited and Pending
                        // give 202, and Blocked gives 403. Any other status falls through to a
                        // successful login.
                        if (existingUser.Status == UserStatuses.Deleted) {
                            response.status = 404;
                            response.message = "Cannot login! Account has been deleted.";
                            return response;
                        }

                        if (existingUser.Status == UserStatuses.Invited)
                        {
                            response.status = 202;
                            response.message = "Invitation not accepted yet!";
                            return response;
                        }

                        if (existingUser.Status == UserStatuses.Pending)
                        {
                            response.status = 202;
                            response.message = "Please verify your email first to access the\u00A0application.";
                            return response;
                        }

                        if (existingUser.Status == UserStatuses.Blocked)
                        {
                            response.status = 403;
                            response.message = "Cannot login! Account has been blocked!";
                            return response;
                        }

                        {
                            // Existing users get a fresh JWT and their user data; nothing is saved
                            // on this path.
                            string jwtToken = _jwtToken.GenerateToken(existingUser);
                            response.status = 200;
                            response.message = "User logged in successfully!";
                            response.data = new { jwtToken, userdata = GetUserData(existingUser) };
                        }
                    }

                    userEmail = null;
                    userName = null;
                    userProfilePicture = null;

                }

                return response;

            }
            catch (InvalidJwtException ex)
            {
                // Only token validation failures arrive here. They are reported as 401, separately
                // from the generic 500 below.
                await transaction.RollbackAsync();
                response.status = 401;
                response.message = "Invalid Google Sign-In ID token";
                return response;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a lookup or save error, rolls back the transaction
                // and returns 500 with no details.
                await transaction.RollbackAsync();
                response.status = 500;
                response.message = "Internal Server Error";
                return response;
            }
        }
    }
}

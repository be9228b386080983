/*
 * Registers a new user inside a database transaction and returns an ExpandoObject carrying an
 * HTTP-style status and message. Input is checked in order: email format, password confirmation,
 * then email uniqueness. A passing request gets its password hashed, an optional profile picture
 * uploaded to object storage, and a default settings row created. The user and settings are saved
 * and committed together. A verification email is then attempted, and its outcome only changes the
 * success message.
 */
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Global;
using System.Security.Cryptography;
using EzGoalTracker.Utils.Enums.Users;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System.Dynamic;
using EzGoalTracker.Utils;
using EzGoalTracker.Models;
using EzGoalTracker.Dtos.Auth;
using MimeKit;
using System.Net;

namespace EzGoalTracker.Repositories.Auth
{
    public partial class AuthRepository : IAuthRepository
    {

        /// <summary>
        /// The returned dynamic object always sets status and message; callers read those two
        /// fields rather than catching exceptions.
        /// </summary>
        public async Task<ExpandoObject> UserRegister(RegisterDto registerDto)
        {
            dynamic response = new ExpandoObject();
            HashedPasswordConfig hashedPasswordConfig = new HashedPasswordConfig();

            // The transaction is opened before any check, so each early return rolls it back
            // explicitly before reporting.
            await using IDbContextTransaction transaction = await _dbContext.Database.BeginTransactionAsync();

            try
            {
                // A null email skips the format check entirely; only a non-null email is validated
                // here.
                if (registerDto.Email != null)
                {
                    bool IsEmail = EmailHelper.VerifyEmail(registerDto.Email);

                    if (!IsEmail)
                    {
                        await transaction.RollbackAsync();
                        response.status = 400;
                        response.message = "Failed to Register! Provided email is not a valid.";
                        return response;
                    }
                }

                // Comparison is ordinal and case-sensitive, so "Abc" and "abc" do not match; a
                // null Password throws and ends in the outer catch as a 400.
                if (!registerDto.Password.Equals(registerDto.ConfirmPassword))
                {
                    await transaction.RollbackAsync();
                    response.status = 400;
                    response.message = "Failed to Register. Password and confirm password is not matching!";
                    return response;
                }

                var isUserExist = await _dbContext.Users.Where(user => user.Email.ToLower() == registerDto.Email.ToLower()).FirstOrDefaultAsync();

                if (isUserExist != null)
                {
                    await transaction.RollbackAsync();
                    response.status = 409;
                    response.message = "A user already exists with an email $" + registerDto.Email;
                    return response;
                }

                var user = _mapper.Map<Models.User>(registerDto);
                // Only the hash from HashPassword is stored; the plain password from the DTO never
                // reaches the entity.
                user.Password = hashedPasswordConfig.HashPassword(registerDto.Password);
                // New accounts start as Pending; the email sent below carries a token link for
                // account verification.
                user.Status = UserStatuses.Pending;
                user.UserRegisteredFrom = UserRegisteredFrom.Project;

                if (registerDto.ProfilePicture != null)
                {

                    // The tick count prefixes the uploaded name so repeated uploads of the same
                    // file get distinct keys, e.g. ProfilePath "p" and "a.png" give
                    // "p/<ticks>a.png".
                    string fileName = $"{_configuration["FilePaths:ProfilePath"]}/{DateTime.UtcNow.Ticks}{registerDto.ProfilePicture.FileName}";
                    dynamic s3Response = await _objectStorageService.CreateObject(fileName, registerDto.ProfilePicture);

                    // Only a 200 from the storage service records the key on the user; any other
                    // code and message are passed straight back to the caller.
                    if (s3Response.statusCode == 200)
                    {
                        user.ProfilePicture = fileName;
                    }
                    else
                    {
                        response.status = s3Response.statusCode;
                        response.message = s3Response.message;
                        return response;
                    }
                }

                _dbContext.Users.Add(user);

                var userSetting = new UserSetting
                {
                    AppColor = GlobalAppDefaults.ThemeColor,
                    UserId = user.Id,
                    ApplciationName = "Ez Goal Tracker",
                    AboutApp = "License",
                    Title = "About the app",
                    SubTitle = "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Jordan Blake\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.",
                    ThemeStatus = true,
                    PersonalCoachingStatus = true,
                    DailyTipsStatus = true,
                    OnlineSupport = true
                };

                // The settings row is added in the same unit of work as the user, so one
                // SaveChangesAsync writes both.
                _dbContext.UserSettings.Add(userSetting);

                await _dbContext.SaveChangesAsync();
                // Committing before building the email means a mail failure can no longer undo the
                // created account.
                await transaction.CommitAsync();

                string emailMessage = "";

                // This inner try isolates email work: any exception here is swallowed and
                // registration still reports success without the email suffix.
                try
                {
                    // Email Template path.
                    string filepath = Path.Combine(GlobalApp.TemplatesBaseDirectory, "VerifyAccount.html");

                    // Fetching MKit Body Builder.
                    BodyBuilder builder = new BodyBuilder();

                    // Converting HTML page as string.
                    using (StreamReader str = System.IO.File.OpenText(filepath))
                    {
                        // The whole template is read into memory before placeholders are
                        // substituted.
                        builder.HtmlBody = str.ReadToEnd();
                    }

                    // Generate token.
                    var generatedToken = _jwtToken.GenerateToken(user);

                    // Generate url.
                    var generatedUrl = GlobalAppDefaults.AdminBaseURL + "/verify-account?token=" + generatedToken;

                    // Assigning HTML Body.
                    string emailBody = string.Format(builder.HtmlBody);

                    // Assigning dynamic values to Email template.
                    emailBody = emailBody.Replace("{URL}", generatedUrl);
                    // Replace is literal and case-sensitive; a placeholder absent from the
                    // template leaves the body unchanged.
                    emailBody = emailBody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                    emailBody = emailBody.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                    emailBody = emailBody.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                    emailBody = emailBody.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                    emailBody = emailBody.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);

                    var email = new EmailModel(user.Email, "Account Created", emailBody, true);

                    // Sending email.
                    var isEmailSent = _emailHelper.Sendemail(email);

                    // The suffix is appended only when sending reports true; a false result is
                    // silent.
                    if (isEmailSent == true)
                    {
                        emailMessage = " Email has been sent";
                    }
                }
                catch (Exception)
                {

                }

                // Reaching here means the user is committed, so 200 is returned whether or not the
                // email went out.
                response.status = 200;
                response.message = "User created successfully!" + emailMessage;
                return response;
            }
            catch (Exception ex)
            {
                // Any unexpected exception, including a null Password, becomes a 400 whose message
                // is the exception text.
                await transaction.RollbackAsync();
                response.status = (int)HttpStatusCode.BadRequest;
                response.message = ex.Message;
                return response;
            }
        }
    }

}

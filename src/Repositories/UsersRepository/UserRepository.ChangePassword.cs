/*
 * Sets a new password for the signed-in user and then sends a confirmation email. The user ID from
 * the JWT is parsed and the user is loaded. The password and its confirmation must match exactly
 * before the hash is stored and the status is set to Active. The save happens before the email is
 * built, so the new password is kept even if the email step fails or does not send. The result is
 * a dynamic envelope with status and message, and any exception becomes 409 with a fixed message.
 */
using EzGoalTracker.Dtos.Auth;
using EzGoalTracker.Utils;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Helper;
using System;
using System.Dynamic;
using System.IO;
using System.Threading.Tasks;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Models;
using Microsoft.EntityFrameworkCore;
using MimeKit;
using static EzGoalTracker.Utils.Enums.Users.UserStatuses;
using EzGoalTracker.Utils.Global;
using Serilog;

namespace EzGoalTracker.Repositories.UsersRepository
{
    public partial class UserRepository : IUserRepository
    {
        public async Task<ExpandoObject> ChangePassword(UserPasswordChangeDto changePasswordDto)
        {
            dynamic response = new ExpandoObject();
            // A new hashing helper is created on each call, and only its HashPassword is used
            // below.
            HashedPasswordConfig hashedPasswordConfig = new HashedPasswordConfig();
            try
            {
                // Get loggedin UserID
                Guid UserId;
                // An unparsable or missing user ID in the token returns 400 with data null, before
                // any database access.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error("\n\n GetAboutApp Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                // Retrieve the data for the loggedin userId
                User user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Log.Error($"\n\n GetAboutApp User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                // string.Equals here is an ordinal, case-sensitive comparison, so "Abc" and "abc"
                // do not match. A null Password throws and ends in the catch block as 409. A
                // mismatch returns 400 without setting a data field.
                if (!changePasswordDto.Password.Equals(changePasswordDto.ConfirmPassword))
                {
                    response.status = 400;
                    response.message = "Failed! Password and confirm password is not matching!";
                    return response;
                }

                // Changing the password also marks the account Active, whatever status it had
                // before.
                user.Status = UserStatuses.Active;
                user.Password = hashedPasswordConfig.HashPassword(changePasswordDto.Password);
                _dbContext.Users.Update(user);
                await _dbContext.SaveChangesAsync();
                string message="";

                #region Password is Changed Template                
                // The template is read from disk on every call. If the file cannot be opened, the
                // exception arrives after the new password is already saved, and the caller still
                // receives 409.
                string passwordUpdatedHtmlBodyTemplatePath = Path.Combine(GlobalApp.TemplatesBaseDirectory, "PasswordUpdated.html");

                var builder = new BodyBuilder();
                using (StreamReader sourceReader = File.OpenText(passwordUpdatedHtmlBodyTemplatePath))
                {
                    builder.HtmlBody = sourceReader.ReadToEnd();
                }
                // The template's {0} format item receives the user's email. The named placeholders
                // are then replaced one at a time with the app URL and image links.
                var passwordUpdatedBody = string.Format(builder.HtmlBody, user.Email);

                passwordUpdatedBody = passwordUpdatedBody.Replace("{APPURL}", GlobalAppDefaults.AppURL);
                passwordUpdatedBody = passwordUpdatedBody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                passwordUpdatedBody = passwordUpdatedBody.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                passwordUpdatedBody = passwordUpdatedBody.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                passwordUpdatedBody = passwordUpdatedBody.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                passwordUpdatedBody = passwordUpdatedBody.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);

                EmailModel passwordUpdatedMail = new EmailModel(user.Email, "Password Changed", passwordUpdatedBody, true);
                var passwordUpdatedMailsent = _emailHelper.Sendemail(passwordUpdatedMail);
                // The status is 200 whether or not the email goes out. Only the message suffix
                // tells the caller that it was sent.
                if (passwordUpdatedMailsent)
                {
                    message = " Email has been sent";
                }
                #endregion

                response.status = 200;
                response.message = "Successfull. Password has been changed." + message;
            }
            catch (Exception)
            {
                // Every exception gets this same 409 and fixed message, whatever its source, and
                // the exception itself is not logged.
                response.status = 409;
                response.message = "Failed! User is not registered. Please register first";
            }
            return response;
        }
     }
}

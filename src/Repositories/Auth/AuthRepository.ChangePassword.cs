/*
 * Changes the password of the user named in the current JWT, marks the account Active and mails a
 * "Password Changed" notice. The user id comes from `_jwtToken.ExtractUserId()`, not from the DTO,
 * so only the new password and its confirmation are read from the request. The steps run in a
 * fixed order: token id, user lookup, confirmation match, hash and save, then the template mail.
 * Every result is an ExpandoObject carrying status and message. Any exception, even one thrown
 * after the save, ends in the catch block as 409.
 */
using System.Dynamic;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos.Auth;
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using MimeKit;

namespace EzGoalTracker.Repositories.Auth
{
    public partial class AuthRepository : IAuthRepository

    {
        public async Task<ExpandoObject> ChangePassword(UserPasswordChangeDto changePasswordDto)
        {
            dynamic response = new ExpandoObject();
            HashedPasswordConfig configuration = new HashedPasswordConfig();
            try
            {


                var UserId = Guid.Empty;

                // `TryParse` fails on a missing, empty or malformed id claim, so the method
                // returns 400 with null data before touching the database.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Serilog.Log.Error("\n\n GetAboutApp Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                // `FindAsync` looks the user up by primary key. It returns an entity that is
                // already tracked by this context without querying again.
                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Serilog.Log.Error($"\n\n GetAboutApp User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                // The comparison is ordinal and case-sensitive. It runs only after the token and
                // user checks, so a bad token or unknown user is reported first. A null Password
                // throws and is returned as 409.
                if (!changePasswordDto.Password.Equals(changePasswordDto.ConfirmPassword))
                {
                    response.status = 400;
                    response.message = "Failed! Password and confirm password is not matching!";
                    return response;
                }

                // Any prior status becomes Active, so a Pending or Blocked user who passes the
                // token check is reactivated here.
                user.Status = UserStatuses.Active;
                user.Password = configuration.HashPassword(changePasswordDto.Password);

                _dbContext.Users.Update(user);
                // The password is stored before the mail is built. A later template or mail error
                // cannot undo the change, but it still yields 409.
                await _dbContext.SaveChangesAsync();

                string mailMessage = "";
                var pathToFileUser = Path.Combine(GlobalApp.TemplatesBaseDirectory, "PasswordUpdated.html");

                var bdyBuilder1 = new BodyBuilder();

                using (StreamReader SourceReader1 = System.IO.File.OpenText(pathToFileUser))
                {

                    bdyBuilder1.HtmlBody = SourceReader1.ReadToEnd();
                }
                // `string.Format` puts the e-mail into {0}. Every other brace in the template must
                // be doubled, or Format throws after the save has already happened.
                var filterbody = string.Format(bdyBuilder1.HtmlBody, user.Email);
                var FileserverpathURL = GlobalAppDefaults.AppURL;
                filterbody = filterbody.Replace("{APPURL}", FileserverpathURL);
                filterbody = filterbody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                filterbody = filterbody.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                filterbody = filterbody.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                filterbody = filterbody.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                filterbody = filterbody.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);

                var mail = new EmailModel(user.Email,
                            "Password Changed",
                             filterbody, true);
                var emailResponse2 = _emailHelper.Sendemail(mail);
                // A false send result still gives 200; only the " Email has been sent" suffix is
                // left off.
                if (emailResponse2 == true)
                {
                    mailMessage = " Email has been sent";
                }

                response.status = 200;
                response.message = "Successfull. Password has been changed." + mailMessage;
            }
            catch (Exception)
            {

                response.status = 409;
                response.message = "Failed! User is not registered. Please register first";
            }

            return response;
        }
    }
}

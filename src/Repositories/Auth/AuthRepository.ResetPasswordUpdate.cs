/*
 * Resets the password of the account named by the e-mail in the DTO and then mails a "Password
 * Changed" notice. No token or user id is checked in this method; the e-mail alone selects the
 * row. Checks run in order: confirmation match, user existence, Deleted, then Blocked. The
 * password is then hashed, the status set to Active and the row saved before the template mail is
 * sent. Failures after the save, such as a missing template, are still reported through the catch
 * as 409.
 */
using EzGoalTracker.Dtos.Auth;
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using MimeKit;
using System.Dynamic;

namespace EzGoalTracker.Repositories.Auth
{

    public partial class AuthRepository : IAuthRepository
    {
        public async Task<ExpandoObject> ResetPasswordUpdate(ChangePasswordDto changePasswordDto)
        {
            dynamic response = new ExpandoObject();

            response.status = 400;
            response.message = "Password change failed! somenthing went wrong.";

            try
            {
                // The match is checked before the lookup, so a mismatch is reported as 400 even
                // for an unknown e-mail. A null Password throws and becomes 409.
                if (!changePasswordDto.Password.Equals(changePasswordDto.ConfirmPassword))
                {
                    response.status = 400;
                    response.message = "Failed! Password and confirm password is not matching!";
                    return response;
                }

                // The e-mail is compared as given, and the query becomes SQL equality, so case
                // handling follows the database collation.
                User? user = await _dbContext.Users.FirstOrDefaultAsync(user => user.Email == changePasswordDto.Email);
                if (user == null)
                {
                    response.status = 409;
                    response.message = "Failed! User is not registered. Please register first";
                    return response;
                }
                // Deleted (404) is checked before Blocked (403). Pending and Invited accounts pass
                // both checks.
                if (user.Status == UserStatuses.Deleted)
                {
                    response.status = 404;
                    response.message = "Account has been deleted!";
                    return response;
                }
                if (user.Status == UserStatuses.Blocked)
                {
                    response.status = 403;
                    response.message = "Account has been blocked!";
                    return response;
                }

                user.Password = new HashedPasswordConfig().HashPassword(changePasswordDto.Password);
                // Any status that passed the checks becomes Active, so a reset also activates
                // Pending or Invited accounts.
                user.Status = UserStatuses.Active;

                _dbContext.Users.Update(user);
                // The new hash is saved before the mail, so mail or template errors cannot revert
                // it.
                await _dbContext.SaveChangesAsync();

                string message = "";

                var fileName3 = Path.Combine(GlobalApp.TemplatesBaseDirectory, "PasswordUpdated.html");
                var builder3 = new BodyBuilder();
                using (StreamReader SourceReader = System.IO.File.OpenText(fileName3))
                {
                    builder3.HtmlBody = SourceReader.ReadToEnd();
                }
                // `string.Format` fills {0} with the user's e-mail. Any other literal brace in the
                // template must be doubled, or this throws after the save.
                string messageBody = string.Format(builder3.HtmlBody, user.Email);
                string AppURl = GlobalAppDefaults.AppURL;
                messageBody = messageBody.Replace("{APPURL}", AppURl);
                messageBody = messageBody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                messageBody = messageBody.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                messageBody = messageBody.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                messageBody = messageBody.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                messageBody = messageBody.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);
                EmailModel emailModel3 = new EmailModel(user.Email, "Password Changed", messageBody, true);
                bool RegisterEmailSent = _emailHelper.Sendemail(emailModel3);

                // A false send result still returns 200; only the " Email has been sent" suffix is
                // dropped.
                if (RegisterEmailSent)
                {
                    message = " Email has been sent";
                }

                response.status = 200;
                response.message = "Successfull. Password has been changed." + message;
                user = null;

            }
            catch (Exception)
            {
                // Every exception, including ones raised after the password was saved, is reported
                // with this unregistered-user message and status 409.
                response.status = 409;
                response.message = "Failed! User is not registered. Please register first";
            }
            return response;
        }
    }
}

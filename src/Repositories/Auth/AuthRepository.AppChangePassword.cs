/*
 * Changes the signed-in user's password after checking the old one, then emails a notice built
 * from an HTML template. The user id comes from the token. The old password must be given and
 * match the stored hash, and the new one must be non-empty, equal its confirmation and differ from
 * the stored password. On success the user is marked Active and the new hash is saved before the
 * email is built. Any exception after that point is answered with 409.
 */
using System.Dynamic;
using System.IO;
using Microsoft.Extensions.Options;
using MimeKit;
using EzGoalTracker.Dtos.Auth;
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
namespace EzGoalTracker.Repositories.Auth
{
    public partial class AuthRepository : IAuthRepository
    {


        public async Task<ExpandoObject> AppChangePassword(AppUserPasswordChangeDto changePasswordDto)
        {
            dynamic response = new ExpandoObject();
            // One helper instance both verifies the entered passwords against the stored hash and
            // hashes the new password.
            HashedPasswordConfig hashedPassword = new HashedPasswordConfig();
            try{
                
                Guid UserId;
                if(!Guid.TryParse(_jwtToken.ExtractUserId(),out UserId)){
                    Serilog.Log.Error("\n\n GetAboutApp Invalid GUID in the token: "+_jwtToken.ExtractUserId());
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                User user = await _dbContext.Users.FindAsync(UserId);
                if(user == null){
                    Serilog.Log.Error($"\n\n GetAboutApp User not found with ID: {UserId}");
                    response.status =StatusCodes.Status404NotFound;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                // The checks run in this order and the first failure returns 400. Unlike the token
                // and user checks above, these replies leave data unset.
                if(string.IsNullOrEmpty(changePasswordDto.PreviousPassword)){
                    response.status =StatusCodes.Status400BadRequest;
                    response.message = "Failed! Previous password cannot be empty or null";
                    return response;
                }
                else if(!hashedPassword.VerifyPassword(changePasswordDto.PreviousPassword,user.Password)){
                    response.status =StatusCodes.Status400BadRequest;
                    response.message = "Failed! Wrong previous password";
                    return response;
                }
                else if(string.IsNullOrEmpty(changePasswordDto.Password)){
                    response.status =StatusCodes.Status400BadRequest;
                    response.message = "Failed! Password cannot be empty or null";
                    return response;
                }
                else if(!changePasswordDto.Password.Equals(changePasswordDto.ConfirmPassword)){
                    response.status =StatusCodes.Status400BadRequest;
                    response.message = "Failed! Password and confirm password is not matching!";
                    return response;
                }
                else if(hashedPassword.VerifyPassword(changePasswordDto.Password,user.Password)){
                    response.status =StatusCodes.Status400BadRequest;
                    response.message = "Failed! Password should be different from the previous password";
                    return response;
                }
                // The status becomes Active whatever it was before, so a successful change also
                // activates the account.
                user.Status = UserStatuses.Active;
                user.Password = hashedPassword.HashPassword(changePasswordDto.Password);
                _dbContext.Users.Update(user);
                // The new hash is saved before the template is read or the email is sent, so a
                // later failure in those steps does not undo the change.
                await _dbContext.SaveChangesAsync();
                string Message = "";
                string path = Path.Combine(GlobalApp.TemplatesBaseDirectory, "PasswordUpdated.html");
                BodyBuilder builder = new BodyBuilder();
                using (StreamReader SourceReader = System.IO.File.OpenText(path))
                    {
                        builder.HtmlBody = SourceReader.ReadToEnd();
                    }
                // string.Format fills the template's numbered placeholder with the user's email.
                // The named placeholders below are replaced afterwards by plain text substitution.
                string messageBody = string.Format(builder.HtmlBody,
                user.Email);
                var appURL = GlobalAppDefaults.AppURL;
                messageBody = messageBody.Replace("{APPURL}", appURL);
                messageBody = messageBody.Replace("{LOGO_URL}",GlobalAppImages.GoalTracker_Logo);
                messageBody = messageBody.Replace("{Facebook_URL}",GlobalAppImages.GoalTracker_FacebookIcon);
                messageBody = messageBody.Replace("{Twitter_URL}",GlobalAppImages.GoalTracker_TwitterIcon);
                messageBody = messageBody.Replace("{Insta_URL}",GlobalAppImages.GoalTracker_Instaicon);
                messageBody = messageBody.Replace("{Linkedin_URL}",GlobalAppImages.GoalTracker_LinkedInIcon);
                var emailSend = new EmailModel(user.Email, "Password Changed", messageBody,true);
                // A false result leaves Message empty, and the reply is still 200 without the
                // email note.
                var resultSendEmail = _emailHelper.Sendemail(emailSend);
                if (resultSendEmail)
                {
                    Message = " Email has been sent";
                }                
                response.status =StatusCodes.Status200OK;
                response.message = $"Successfull. Password has been changed.{Message}";
            }
            catch( Exception )
            {
                // Every exception in the try block ends here with this fixed message, whether it
                // came from the database, the template file or the email step. Data is never set
                // on this path.
                response.status =StatusCodes.Status409Conflict;
                response.message = "Failed! User is not registered. Please register first" ;
            }
            return response;
        }
    }
}

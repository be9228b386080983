using System;
using System.Dynamic;
using System.IO;
using System.Threading.Tasks;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos;
using EzGoalTracker.Dtos.Auth;
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using MimeKit;
using Serilog;

namespace EzGoalTracker.Repositories.Auth
{
    public partial class AuthRepository : IAuthRepository
    {
        public async Task<ExpandoObject> CompleteProfile(UserPasswordChangeDto changePasswordDto)
        {
            dynamic response = new ExpandoObject();
            HashedPasswordConfig hashedPasswordConfig = new HashedPasswordConfig();
            try
            {
                var validUUID = Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId);
                if (!validUUID)
                {
                    Log.Error("\n\n GetAboutApp Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Log.Error($"\n\n GetAboutApp User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                if (user.ParentId == null)
                {
                    response.status = 401;
                    response.message = "Failed! Unauthorized";
                    return response;
                }

                if (!changePasswordDto.Password.Equals(changePasswordDto.ConfirmPassword))
                {
                    response.status = 400;
                    response.message = "Failed! Password and confirm password is not matching!";
                    return response;
                }

                user.Status = UserStatuses.Active;
                user.Password = changePasswordDto.Password;

                _dbContext.Users.Update(user);
                await _dbContext.SaveChangesAsync();

                string emailStatements = "";
                //Email Helper//
                //send email
                var pathToFile = Path.Combine(GlobalApp.TemplatesBaseDirectory,"StaffProfileComplete.html");

                var builder = new BodyBuilder();
                using (StreamReader SourceReader = File.OpenText(pathToFile))
                {
                    builder.HtmlBody = SourceReader.ReadToEnd();
                }
                //{0} : Email
                string messageBody = string.Format(builder.HtmlBody,user.Email);
                string appUrl = GlobalAppDefaults.AppURL;
                messageBody = messageBody.Replace("{APPURL}",appUrl);
                messageBody = messageBody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                messageBody = messageBody.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                messageBody = messageBody.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                messageBody = messageBody.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                messageBody = messageBody.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);
                var emailData = new EmailModel(
                    user.Email,
                    "Profile Completed",
                    messageBody,
                    true
                );
                var sentEmail = _emailHelper.Sendemail(emailData);
                if (sentEmail)
                {
                    emailStatements = " Email has been sent";
                }



                response.status = 200;
                response.message = "Profile has been completed successfully. " + emailStatements;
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

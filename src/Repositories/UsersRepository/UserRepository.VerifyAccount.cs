/*
 * Activates the account of the user whose id is read from _jwtToken, then tries to send a welcome
 * email built from an HTML template. The id is parsed as a Guid, the user is loaded, marked Active
 * and saved, and only then is the email attempted. Results go back as a dynamic ExpandoObject
 * carrying status, message and sometimes data, not as thrown exceptions. A failed email never
 * undoes the activation, because the save has already happened.
 */
using System.Security.Claims;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;
using AutoMapper;
using System.Net.Mail;
using Serilog;
using System.Dynamic;
using Microsoft.AspNetCore.Mvc;
using MimeKit;
using System.Security.Cryptography;


namespace EzGoalTracker.Repositories.UsersRepository;

public partial class UserRepository : IUserRepository
{
    public async Task<ExpandoObject> VerifyAccount()
    { 
        dynamic response = new ExpandoObject();
        try
        {
            // Returns 400 when the extracted id does not parse as a Guid, so the database is never
            // queried.
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
            {
                Log.Error($"\n\n GetAboutApp Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                response.status = 400;
                response.message = "Invalid user ID format!";
                response.data = null;
                return response;
            }

            // Fetch the user from the database
            var user = await _dbContext.Users.FindAsync(UserId);

            if (user == null)
            {
                Log.Error($"\n\n GetAboutApp User not found with ID: {UserId}");
                response.status = 404; 
                response.message = "User not found!"; 
                response.data = null;
                return response;
            }
            // Saving here, before any email work, means the status change persists even if the
            // template or send step fails later.
            user.Status = UserStatuses.Active;
            _dbContext.Users.Update(user);
            await _dbContext.SaveChangesAsync();
            string welcomemailsend = "";

             try
                {
                    string templatePath = Path.Combine(GlobalApp.TemplatesBaseDirectory, "Welcome.html");
                    var builder = new BodyBuilder();

                    // The using block disposes the reader once the whole template has been read.
                    using (StreamReader SourceReader = System.IO.File.OpenText(templatePath))
                    {
                        builder.HtmlBody = SourceReader.ReadToEnd();
                    }

                    string messageBody = builder.HtmlBody;

                    // Replace placeholders for images
             
                    messageBody = messageBody.Replace("{APPURL}", GlobalAppDefaults.AppURL);
                    // Each Replace is case-sensitive; a placeholder missing from the template
                    // leaves the text unchanged.
                    messageBody = messageBody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                    messageBody = messageBody.Replace("{Spiritual_URL}", GlobalAppImages.GoalTracker_SpiritualImg);
                    messageBody = messageBody.Replace("{Mental_URL}", GlobalAppImages.GoalTracker_MentalImg);
                    messageBody = messageBody.Replace("{Physical_URL}",GlobalAppImages.GoalTracker_PhysicalImg);
                    messageBody = messageBody.Replace("{Material_URL}",GlobalAppImages.GoalTracker_MaterialImg);
                    messageBody = messageBody.Replace("{Facebook_URL}",GlobalAppImages.GoalTracker_FacebookIcon);
                    messageBody = messageBody.Replace("{Twitter_URL}",GlobalAppImages.GoalTracker_TwitterIcon);
                    messageBody = messageBody.Replace("{Insta_URL}",GlobalAppImages.GoalTracker_Instaicon);
                    messageBody = messageBody.Replace("{Linkedin_URL}",GlobalAppImages.GoalTracker_LinkedInIcon);

                    var emailModel = new EmailModel(user.Email, "Account Verified", messageBody, true);

        
                    // Only a true result adds the suffix; false or any exception in this block
                    // leaves it empty.
                    bool isSent = this._emailHelper.Sendemail(emailModel);
                    if (isSent)
                    {
                        welcomemailsend = "Welcome email has been sent";
                    }
                }
                catch (Exception) 
                {
                }

            response.status = 200;
            // For example, a sent email gives "Account verified and activated successfully.
            // Welcome email has been sent", and otherwise the message ends with a trailing space.
            response.message = $"Account verified and activated successfully. {welcomemailsend}";

            return response;
        }
        catch (Exception ex)
        {
            // Any exception outside the email block, such as one from SaveChangesAsync, maps to
            // 409 with its message.
            response.status = 409; 
            response.message = ex.Message; 

            return response;
        }
    }
}

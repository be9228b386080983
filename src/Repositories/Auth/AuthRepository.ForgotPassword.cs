/*
 * Handles a forgot-password request by looking up the user by email and generating a token from
 * that record. It then fills an HTML template read from disk with the address, a reset link
 * carrying the token, and image URLs, and mails it through the email helper. Outcomes come back as
 * status and message rather than exceptions: 409 for an unknown email, 200 after a send attempt,
 * 503 when any step throws.
 */
using System.Dynamic;
using System.Net;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using e_signature_dotnet.Utils.TokenClaims;
using Microsoft.EntityFrameworkCore;
using MimeKit;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Global;


namespace EzGoalTracker.Repositories.Auth
{
    public partial class AuthRepository : IAuthRepository
    {
        /// <summary>
        /// Returns an ExpandoObject holding status and message; every path sets both.
        /// </summary>
        public async Task<ExpandoObject> ForgotPassword(string Email)
        {
            dynamic response = new ExpandoObject();
            try
            {
                // No match yields null; if several users share the email, only the first is used.
                var userRecord = await _dbContext.Users.Where(user => user.Email == Email).FirstOrDefaultAsync();
                if (userRecord == null)
                {
                    response.status = (int)HttpStatusCode.Conflict;
                    response.message = "Failed! User is not registered. Please register first";
                    return response;
                }

                var token = _jwtToken.GenerateToken(userRecord);

                var message = "";
                try
                {
                    var pathToFile = Path.Combine(GlobalApp.TemplatesBaseDirectory, "ForgotPassword.html");

                    var bodyBuilder = new BodyBuilder();
                    using (StreamReader SourceReader = File.OpenText(pathToFile))
                    {
                        bodyBuilder.HtmlBody = SourceReader.ReadToEnd();
                    }

                    // string.Format fills {0} with the email, so the template's other literal
                    // braces, including {URL}-style placeholders, must be doubled. A stray single
                    // brace throws FormatException, which the inner catch turns into 503.
                    string messageBody = string.Format(bodyBuilder.HtmlBody, Email);
                    // The token is appended to the query string unescaped, e.g. base +
                    // "/auth/forgot-password?token=" + token.
                    string URL = GlobalAppDefaults.AdminBaseURL + "/auth/forgot-password?token=" + token;

                    messageBody = messageBody.Replace("{URL}", URL);

                    messageBody = messageBody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                    messageBody = messageBody.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                    messageBody = messageBody.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                    messageBody = messageBody.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                    messageBody = messageBody.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);


                    EmailModel emailModel = new EmailModel(Email, "Forgot Password", messageBody, true);

                    // The status is 200 whether or not this returns true; a true result only
                    // appends " Email has been sent" to the message.
                    bool isMessageSend = _emailHelper.Sendemail(emailModel);

                    if (isMessageSend)
                    {
                        message = " Email has been sent";
                    }


                    response.status = (int)HttpStatusCode.OK;
                    response.message = "Forgot password email send successfully! " + message;

                    return response;
                }
                catch (Exception ex)
                {
                    // Reached when reading the template, formatting or sending throws; execution
                    // then falls through to the final return.
                    response.status = (int)HttpStatusCode.ServiceUnavailable;
                    response.message = "Forgot password failed! somenthing went wrong.";
                }
            }
            catch (Exception ex)
            {
                // Covers failures of the user query and token generation.
                response.status = (int)HttpStatusCode.ServiceUnavailable;
                response.message = "Forgot password failed! somenthing went wrong.";
            }

            return response;
        }
    }
}

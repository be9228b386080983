/*
 * Handles a password-reset request for an email address. It looks up the user, generates a
 * six-character random password, fills an HTML template with the email, that password and image
 * URLs, and sends it through the email helper. Only after the helper reports success are the
 * password and a UTC timestamp saved on the user. Each outcome comes back as an ExpandoObject with
 * a status code and message instead of an exception.
 */
using EzGoalTracker.Utils.Config;
using Microsoft.AspNetCore.Identity.Data;
using Microsoft.EntityFrameworkCore;
using EzGoalTracker.Dtos.Auth;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Constant;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Global;
using Microsoft.AspNetCore.Hosting;

using MimeKit;
using System.Net.Http.Headers;
using System.Net.Mail;
using System.Reflection.Metadata.Ecma335;

using Newtonsoft.Json.Linq;
using System.Dynamic;

namespace EzGoalTracker.Repositories.Auth
{
    public partial class AuthRepository : IAuthRepository
    {
        public async Task<ExpandoObject> ResetPassword(string Email)
        {
            dynamic response = new ExpandoObject();
            try
            {
                // FirstOrDefaultAsync yields null when no user row has this email, which drives
                // the 409 branch below.
                User? check = await _dbContext.Users.Where(user => user.Email == Email).FirstOrDefaultAsync();


                // An unregistered email stops here with 409; nothing is generated, sent or saved.
                if (check == null)
                {
                    response.status = AppStatusCode.s409_Conflict;
                    response.message = "Failed! User is not registered. Please register first";
                    return response;
                }

                // The same string is emailed and stored, so the value the user receives is the
                // value later compared against PasswordOTP.
                var RandomPassword = PasswordHelper.GenerateRandomPassword(6);

                var Message = "";

                try
                {
                    String Body = "";
                    string ResetPasswordPath = Path.Combine(GlobalApp.TemplatesBaseDirectory, "ResetPassword.html");


                    var builder = new BodyBuilder();
                    // A missing or unreadable template file throws here and ends up in the catch
                    // below as a 400 response.
                    using (StreamReader SourceReader = System.IO.File.OpenText(ResetPasswordPath))
                    {
                        builder.HtmlBody = SourceReader.ReadToEnd();
                    }

                    // string.Format puts the email into {0} and the generated password into {1};
                    // the Replace calls then swap the named image tokens for their URLs.
                    Body = string.Format(builder.HtmlBody, check.Email, RandomPassword);
                    Body = Body.Replace("{Spiritual_URL}", GlobalAppImages.GoalTracker_SpiritualImg);
                    Body = Body.Replace("{Mental_URL}", GlobalAppImages.GoalTracker_MentalImg);
                    Body = Body.Replace("{Physical_URL}", GlobalAppImages.GoalTracker_PhysicalImg);
                    Body = Body.Replace("{Material_URL}", GlobalAppImages.GoalTracker_MaterialImg);
                    Body = Body.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                    Body = Body.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                    Body = Body.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                    Body = Body.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                    Body = Body.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);

                    var emailModel = new EmailModel(check.Email, "Reset Password", Body, true);
                    var sendEmailResult = _emailHelper.Sendemail(emailModel);//Reset Password

                    // The password is persisted only when the send reports true. On a failed send,
                    // the user's stored OTP and time stay as they were.
                    if (sendEmailResult == true)
                    {
                        try
                        {
                            // The time is stored in UTC next to the password so the password's age
                            // can be measured against it.
                            check.PasswordOTP = RandomPassword;
                            check.PasswordOTPTime = DateTime.UtcNow;
                            await _dbContext.SaveChangesAsync();

                            Message = "Email sent successfully! Please reset password from email";
                            response.status = AppStatusCode.s200_OK;
                            response.message = Message;
                            return response;
                        }
                        catch (Exception ex)
                        {
                            // A save failure here happens after the email has already gone out.
                            // The user then holds a password that was never stored, and the
                            // exception text is returned with 503.
                            response.status = AppStatusCode.s503_Service_Unavailable;
                            response.message = ex.Message;
                            return response;
                        }
                    }
                    else
                    {

                        response.status = AppStatusCode.s400_Bad_Request;
                        response.message = "Email senting failed!";
                        return response;
                    }


                }
                catch (Exception Ex)
                {

                    // Any exception from reading the template, formatting the body or sending the
                    // mail returns this generic 400.
                    response.status = AppStatusCode.s400_Bad_Request;
                    response.message = "Email sending failed! somenthing went wrong.";
                    return response;
                }

            }
            catch (Exception Ex)
            {
                // This is reached by failures outside the inner block, such as the user query. It
                // falls through to the final return.
                response.status = AppStatusCode.s503_Service_Unavailable;
                response.message = "Password change failed! somenthing went wrong.";
            }


            return response;
        }
    }
}

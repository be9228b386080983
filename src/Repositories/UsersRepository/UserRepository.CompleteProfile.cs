/*
 * Finishes the profile of a signed-in user who has a parent account. It stores a new password,
 * marks the user Active and emails a confirmation built from an HTML template. After the user ID
 * from the JWT is parsed and the user is loaded, a user with no ParentId is refused with 401. The
 * remaining steps mirror a password change: the password and confirmation must match exactly, the
 * hash is stored and saved, and then the template is filled and sent. The result is a dynamic
 * envelope, and any exception becomes 409 with a fixed message.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using AutoMapper;
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using System.Dynamic;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Dtos.Auth;
using Microsoft.AspNetCore.Mvc;
using MimeKit;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;
using System.IO.Compression;
using System.Reflection.Metadata;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc.Diagnostics;
using Serilog;

namespace EzGoalTracker.Repositories.UsersRepository
{
    /// <summary>
    /// Repository for managing user-related operations, including authentication, registration, and user management.
    /// </summary>
    public partial class UserRepository : IUserRepository
    {
        /// <summary>
        /// Completes the user's profile by setting a new password and updating their status.
        /// </summary>
        /// <param name="changePasswordDto">The new password and confirm password of the user.</param>
        /// <returns>A response indicating the success or failure of the profile completion process.</returns>
        public async Task<ExpandoObject> CompleteProfile(UserPasswordChangeDto changePasswordDto)
        {
            dynamic response = new ExpandoObject();
            // A fresh hashing helper is created per call. Only HashPassword is used, on the
            // confirmed password.
            var _hashedPasswordConfig = new HashedPasswordConfig();
            try
            {
                Guid UserId;
                // A missing or malformed user ID in the token returns 400 with data null before
                // the database is touched.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error($"\n\n GetAboutApp Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";

                    response.data = null;
                    return response;
                }

                // An unknown user ID returns 404 with data null. The loaded entity is tracked, so
                // the later Update and save act on this same row.
                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Log.Error($"\n\n GetAboutApp User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";

                    response.data = null;
                    return response;
                }


                // Only users with a ParentId can complete a profile through this method. Any other
                // user gets 401, and nothing is changed.
                if (user.ParentId == null)
                {
                    response.status = 401;
                    response.message = "Failed! Unauthorized";

                    response.data = null;
                    return response;
                }
                else
                {
                    // The comparison is ordinal and case-sensitive. A null Password throws and
                    // ends in the catch block as 409. A mismatch returns 400 without a data field,
                    // and nothing is saved.
                    if (!changePasswordDto.Password.Equals(changePasswordDto.ConfirmPassword))
                    {

                        response.status = 400;
                        response.message = "Failed! Password and confirm password is not matching!";
                        return response;

                    }
                    // The status change and the new hash are written in one save, before any email
                    // work starts.
                    user.Status = UserStatuses.Active;
                    user.Password = _hashedPasswordConfig.HashPassword(changePasswordDto.Password);


                    _dbContext.Users.Update(user);
                    await _dbContext.SaveChangesAsync();

                    var emailSubMsg = "";

                    // StaffProfileComplete.html is read from the templates directory on every
                    // call. If the read fails, the profile change has already been saved, yet the
                    // caller receives 409.
                    var sendTemplate = Path.Combine(GlobalApp.TemplatesBaseDirectory, "StaffProfileComplete.html");
                    var bodyBuilder = new BodyBuilder();
                    using (StreamReader stream = System.IO.File.OpenText(sendTemplate))
                    {
                        bodyBuilder.HtmlBody = stream.ReadToEnd();
                    }
                    // The template's {0} format item becomes the user's email. The named
                    // placeholders below are replaced afterwards with the app URL and the logo and
                    // social icon links.
                    string getBody = string.Format(bodyBuilder.HtmlBody,
                    user.Email);

                    var AppURL = GlobalAppDefaults.AppURL;
                    getBody = getBody.Replace("{APPURL}", AppURL);

                    getBody = getBody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                    getBody = getBody.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                    getBody = getBody.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                    getBody = getBody.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                    getBody = getBody.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);



                    var dataModel = new EmailModel(user.Email, "Profile Completed", getBody, true);
                    // The send result only adds a suffix to the message, so a failed send still
                    // returns 200.
                    var EmailStatus = _emailHelper.Sendemail(dataModel);

                    if (EmailStatus)
                    {
                        emailSubMsg = " Email has been sent";
                    }



                    response.status = 200;
                    // When no email was sent, the message ends with the trailing space before the
                    // empty suffix.
                    response.message = "Profile has been completed successfully. "+ emailSubMsg;
                }


            }
            catch (Exception ex)
            {
                // Any exception gets this 409 and fixed message, including one from reading the
                // template or sending the email. The caught exception is neither logged nor
                // returned.
                response.status = 409;
                response.message = "Failed! User is not registered. Please register first";
            }
            return response;
        }
    }
}

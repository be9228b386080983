/*
 * Handles password login and profile completion for user accounts. Instead of throwing, it returns
 * ExpandoObject envelopes carrying status, message and sometimes data. Login finds the user by
 * email and checks the password. It then maps the account status to a code, and issues a JWT only
 * for statuses that pass every check. Profile completion reads the caller's id from the current
 * token, stores a hashed password and Active status, saves, and then emails a notice built from an
 * HTML template. Account verification is handed straight to the user repository.
 */
using System;
using System.Dynamic;
using System.IO;
using System.Threading.Tasks;
using AutoMapper;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos.Auth;
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.ObjectStorage;
using EzGoalTracker.Repositories.UsersRepository;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using MimeKit;
using Serilog;

namespace EzGoalTracker.Repositories.Auth
{
    public partial class AuthRepository : IAuthRepository
    {
        private readonly DatabaseContext _dbContext;
        private readonly IJwtToken _jwtToken;
        private readonly EmailHelper _emailHelper;
        private readonly IMapper _mapper;
        private readonly IConfiguration _configuration;
        private readonly IObjectStorageService _objectStorageService;
        private readonly IUserRepository _userRepository;

        public AuthRepository(DatabaseContext dbContext, IJwtToken jwtToken, EmailHelper emailHelper, IMapper mapper, IConfiguration configuration, IObjectStorageService objectStorageService, IUserRepository userRepository)
        {
            _dbContext = dbContext;
            _jwtToken = jwtToken;
            _emailHelper = emailHelper;
            _mapper = mapper;
            _configuration = configuration;
            _objectStorageService = objectStorageService;
            _userRepository = userRepository;
        }

        /// <summary>
        /// Checks the password against the bcrypt hash every writer stores and answers per account
        /// status as the Google sign-in does for an existing user.
        /// </summary>
        public async Task<ExpandoObject> UserLogin(LoginDto loginDto)
        {
            dynamic response = new ExpandoObject();
            var user = await _dbContext.Users.FirstOrDefaultAsync(u => u.Email.ToLower() == loginDto.Email.ToLower());
            if (user == null)
            {
                response.status = 409;
                response.message = "Failed! User is not registered. Please register first";
                return response;
            }
            // The password check comes before any status check, so deleted, invited, pending or
            // blocked states are only revealed to a caller who supplies the right password. An
            // account with no stored password always gets 401 here.
            if (user.Password == null || !new HashedPasswordConfig().VerifyPassword(loginDto.Password, user.Password))
            {
                response.status = 401;
                response.message = "Cannot login! Wrong email or password.";
                return response;
            }
            if (user.Status == UserStatuses.Deleted)
            {
                response.status = 404;
                response.message = "Cannot login! Account has been deleted.";
                return response;
            }
            // Invited and Pending both return 202 with no token. The caller can tell them apart
            // only by the message text.
            if (user.Status == UserStatuses.Invited)
            {
                response.status = 202;
                response.message = "Invitation not accepted yet!";
                return response;
            }
            if (user.Status == UserStatuses.Pending)
            {
                response.status = 202;
                response.message = "Please verify your email first to access the\u00A0application.";
                return response;
            }
            if (user.Status == UserStatuses.Blocked)
            {
                response.status = 403;
                response.message = "Cannot login! Account has been blocked!";
                return response;
            }

            // Any status not tested above reaches this point, including Active, and receives a
            // token.
            string jwtToken = _jwtToken.GenerateToken(user);
            response.status = 200;
            response.message = "User logged in successfully!";
            // The data member is an anonymous object with jwtToken and userdata. userdata is
            // whatever GetUserData builds from the entity.
            response.data = new { jwtToken, userdata = GetUserData(user) };
            return response;
        }

        /// <summary>The account verification of the user routes, reached from the auth routes too.</summary>
        public Task<ExpandoObject> VerifyAccount() => _userRepository.VerifyAccount();

        public async Task<ExpandoObject> CompleteProfile(UserPasswordChangeDto changePasswordDto)
        {
            dynamic response = new ExpandoObject();
            HashedPasswordConfig hashedPasswordConfig = new HashedPasswordConfig();
            try
            {
                // The user id comes from the request's token, not the DTO, so a caller can only
                // complete its own profile. A token id that is not a GUID returns 400 before any
                // database access.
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

                // Only accounts with a ParentId may complete a profile this way. A top-level
                // account gets 401 even with a valid token.
                if (user.ParentId == null)
                {
                    response.status = 401;
                    response.message = "Failed! Unauthorized";
                    return response;
                }

                // Equals is an exact, case-sensitive comparison: "Secret1" and "secret1" fail with
                // 400. A null Password throws here and lands in the catch.
                if (!changePasswordDto.Password.Equals(changePasswordDto.ConfirmPassword))
                {
                    response.status = 400;
                    response.message = "Failed! Password and confirm password is not matching!";
                    return response;
                }

                // Status becomes Active whatever it was before, and the plain password is replaced
                // by its hash before saving.
                user.Status = UserStatuses.Active;
                user.Password = hashedPasswordConfig.HashPassword(changePasswordDto.Password);

                _dbContext.Users.Update(user);
                // The save commits before the email is built. A later failure in reading the
                // template or sending mail still leaves the new password and Active status stored.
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
                // A false result only drops the " Email has been sent" suffix; the response is
                // still 200.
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

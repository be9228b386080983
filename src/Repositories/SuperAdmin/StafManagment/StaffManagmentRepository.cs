/*
 * Manages staff accounts that belong to the signed-in user: inviting them by e-mail, setting their
 * password and deleting them. Each public method returns an ExpandoObject with a status, a message
 * and sometimes data, rather than throwing. The caller's id comes from the JWT. An invitation
 * stores that id as the new user's ParentId, and deletion only matches users whose ParentId equals
 * it, so a caller can remove only staff they invited. Password changes are checked here and then
 * passed to the auth repository.
 */
using AutoMapper;
using EzGoalTracker.Dtos.Auth;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Staffmanagment;
using EzGoalTracker.Repositories.Auth;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Enums;
using EzGoalTracker.Utils.Enums.Users;
using e_signature_dotnet.Utils.TokenClaims;
using Microsoft.EntityFrameworkCore;
using System;
using System.Dynamic;
using Serilog;

namespace EzGoalTracker.Repositories.SuperAdmin.StafManagment
{

    public partial class StaffManagmentRepository : IStaffManagmentRepository
    {
        private readonly DatabaseContext _dbContext;
        private readonly IJwtToken _jwtToken;
        private readonly IMapper _mapper;
        private readonly EmailHelper _emailHelper;
        private readonly IAuthRepository _authRepository;

        /// <summary>
        /// All dependencies are injected; in the code shown, the auth repository is used only by
        /// Reset_Password.
        /// </summary>
        public StaffManagmentRepository(DatabaseContext dbContext, IJwtToken jwtToken, IMapper mapper, EmailHelper emailHelper, IAuthRepository authRepository)
        {
            _dbContext = dbContext;
            _jwtToken = jwtToken;
            _mapper = mapper;
            _emailHelper = emailHelper;
            _authRepository = authRepository;
        }

        /// <summary>
        /// Adds the staff member, invited by the caller with the given role, and mails them a
        /// link with a token; they finish through api/auth/completeprofile.
        /// </summary>
        public async Task<ExpandoObject> Invitationmail(StaffMangmentDto staffMangmentDto)
        {
            dynamic response = new ExpandoObject();
            // A missing or malformed id claim stops here with 400, before any database access.
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid userId))
            {
                response.status = 400;
                response.message = "Invalid user ID format!";
                response.data = null;
                return response;
            }
            // Both sides are lowercased, so an address that differs only in case counts as taken
            // and returns 409.
            if (await _dbContext.Users.AnyAsync(u => u.Email.ToLower() == staffMangmentDto.Email.ToLower()))
            {
                response.status = 409;
                response.message = "A user already exists with an email " + staffMangmentDto.Email;
                return response;
            }

            var staff = _mapper.Map<User>(staffMangmentDto);
            // Linking the new user to the inviter is what marks it as staff: Reset_Password
            // requires ParentId to be set, and Deletestaff matches on it.
            staff.ParentId = userId;
            staff.Status = UserStatuses.Invited;
            _dbContext.Users.Add(staff);
            // The user is saved before the mail is built, so a failed send leaves the invited
            // record in place.
            await _dbContext.SaveChangesAsync();

            string message = "";
            var pathToFile = Path.Combine(GlobalApp.TemplatesBaseDirectory, "StaffInvitation.html");
            // The template is first passed through string.Format with the staff e-mail as argument
            // 0; then the {URL} and {LOGO_URL} markers are replaced as plain text.
            string messageBody = string.Format(File.ReadAllText(pathToFile), staff.Email);
            messageBody = messageBody.Replace("{URL}", GlobalAppDefaults.AdminBaseURL + "/auth/complete-profile?token=" + _jwtToken.GenerateToken(staff));
            messageBody = messageBody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
            // A false result from the mailer only drops the " Email has been sent" suffix; the
            // response stays 200.
            if (_emailHelper.Sendemail(new EmailModel(staff.Email, "Staff Invitation", messageBody, true)))
            {
                message = " Email has been sent";
            }

            response.status = 200;
            response.message = "Staff invited successfully!" + message;
            // Only the new user's Id is returned to the caller.
            response.data = new { staff.Id };
            return response;
        }

        /// <summary>Sets a staff member's password, as the password reset does for an e-mail.</summary>
        public async Task<ExpandoObject> Reset_Password(ChangePasswordDto changePasswordDto)
        {
            // Accounts without a ParentId are not treated as staff, so this gives 404 even when
            // the e-mail exists.
            if (!await _dbContext.Users.AnyAsync(u => u.Email == changePasswordDto.Email && u.ParentId != null))
            {
                dynamic response = new ExpandoObject();
                response.status = 404;
                response.message = "Staff not found!";
                return response;
            }
            // The auth repository's response is returned unchanged.
            return await _authRepository.ResetPasswordUpdate(changePasswordDto);
        }
        public async Task<ExpandoObject> Deletestaff(Guid id)
        {
            dynamic response = new ExpandoObject();
            try
            {
                Guid UserId;
                // This is the same claim check as in Invitationmail, but here the raw claim value
                // is also logged.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error("\n\n Deletestaff Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    
                    response.status = 400;
                    response.message = "Invalid user ID format!";

                    response.data = null;
                    return response;
                }
                // Retrieve the user from the database, limited to staff created by the current user.
                var user = await _dbContext.Users
                    .FirstOrDefaultAsync(e => e.Id == id && e.ParentId == UserId);

                if (user == null)
                {
                    Log.Error($"\n\n DeleteStaff User not found with ID: {UserId}");
                    
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                user.UpdatedAt = DateTime.UtcNow;
                // Remove followed by SaveChangesAsync deletes the row outright.
                _dbContext.Users.Remove(user);
                await _dbContext.SaveChangesAsync();
                response.status = 200;
                response.message = "Staff Removed successfully!";
                
                return response;
            }
            catch (Exception ex)
            {
                // Any exception from the lookup or the save becomes a 500 whose message is the
                // exception text.
                response.status = 500;
                response.message = ex.Message;
                response.data = null;
                return response;
            }

        }
    }
}

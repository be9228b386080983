/*
 * Soft-deletes the account of the user identified by the current JWT, then tries to email them a
 * notice with a recovery link, returning an ExpandoObject that carries status, message and
 * sometimes data. Checks on the token's user ID, the user's existence and their time zone run
 * inside a database transaction, and each failed check returns early with 400 or 404. Only the
 * status change is committed. The email step runs after the commit in its own try block, so a mail
 * problem cannot undo the deletion.
 */
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using MimeKit;
using Serilog;
using System.Dynamic;
using EzGoalTracker.Utils.Enums.Users;
namespace EzGoalTracker.Repositories.UsersRepository
{
    public partial class UserRepository : IUserRepository
    {
        public async Task<ExpandoObject> DeleteAccount()
        {
            dynamic response = new System.Dynamic.ExpandoObject();
            // The transaction is opened before any check; early returns leave it uncommitted, and
            // disposal by the using declaration rolls it back.
            using var transaction = await _dbContext.Database.BeginTransactionAsync();

            try
            {
                Guid user_guid;
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out user_guid))
                {
                    Log.Error("\n\n DeleteAccount Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;

                    return response;
                }

                User u = await _dbContext.Users.FindAsync(user_guid);

                if (u == null)
                {
                    Log.Error($"\n\n DeleteAccount User not found with ID: {user_guid}");

                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;

                    return response;
                }
                if (string.IsNullOrEmpty(u.TimeZone))
                {
                    Log.Warning($"\n\n DeleteAccount User found with ID {user_guid}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;

                    return response;
                }
                // The row is kept in Users rather than removed, marked Deleted and stamped with a
                // UTC UpdatedAt.
                u.Status = UserStatuses.Deleted;
                u.UpdatedAt = DateTime.UtcNow;
                _dbContext.Users.Update(u);
                await _dbContext.SaveChangesAsync();
                // Committing here, before any email work, means the deletion persists even when
                // reading the template or sending the mail fails.
                await transaction.CommitAsync();
                string emailBody = "";

                try
                {
                    var templatepath = Path.Combine(GlobalApp.TemplatesBaseDirectory,"DeleteAccount.html");
                    var builder = new BodyBuilder();
                    using (StreamReader sr = System.IO.File.OpenText(templatepath))
                    {
                        builder.HtmlBody = sr.ReadToEnd();
                    }
                    var token = _jwtToken.GenerateToken(u);
                    var Href = $"{GlobalAppDefaults.AdminBaseURL}/recover-profile?email={u.Email}";
                    // The template's {0} receives the user's email and {1} the recovery URL; named
                    // placeholders such as {LOGO_URL} are then filled by plain string replacement.
                    emailBody = String.Format(builder.HtmlBody, u.Email, Href);

                    emailBody = emailBody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                    emailBody = emailBody.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                    emailBody = emailBody.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                    emailBody = emailBody.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                    emailBody = emailBody.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);

                    var _email_response =  new EmailModel(u.Email, "Delete Account", emailBody, true);
                    var _mail_response = _emailHelper.Sendemail(_email_response);
                    // On a successful send, the text " Email has been sent" replaces the body and
                    // is appended to the success message below.
                    if (_mail_response)
                    {
                        emailBody = " Email has been sent";
                    }
                }
                catch(Exception)
                {
                }

                // Reaching this point means the status change was committed, since the inner catch
                // swallows any exception from the email steps.
                response.status = 200;
                response.message = "User account deleted successfully! " + emailBody;
            }
            catch (Exception ex)
            {
                // Exceptions from the lookup or save roll back the transaction and return 400 with
                // the exception's text as the message.
                await transaction.RollbackAsync();

                response.status = 400;
                response.message = ex.Message;
            }

            return response;
        }
    }
}

/*
 * Runs as a background job that finds top-level users other than the super admin, together with
 * their settings and payments, and acts on each one whose local clock is in the midnight hour. The
 * most recently created payment decides the user's expiry day. An expiry two days ahead, one day
 * ahead or today sends a reminder email built from an HTML template. An expiry that fell yesterday
 * adds a one-month free-plan payment and sends an account-expired email. Each user is handled
 * inside its own try block, so one failure is logged and the loop moves on to the next user.
 */
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;

using Microsoft.EntityFrameworkCore;

using MimeKit;

using Serilog;

using System.Threading.Tasks;

using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Repositories.BackgroundJobs
{
    public class BackgroundJobsRepository : IBackgroundJobsRepository
    {
        /// <summary>
        /// Entity Framework context used to read users, plans and payments and to write the new
        /// free-plan payments.
        /// </summary>
        private readonly DatabaseContext _dbContext;

        private readonly EmailHelper _emailHelper;

        /// <summary>
        /// Both dependencies are stored as given, with no null checks.
        /// </summary>
        public BackgroundJobsRepository(DatabaseContext dbContext, EmailHelper emailHelper)
        {
            _dbContext = dbContext;

            _emailHelper = emailHelper;
        }


        /****  ---- User back to free - scenario 1: Account expire in 2 days, send emails ----  Start Here ----  ***/

        public async Task UserBacktoFreeTask()
        {
            try
            {
                // Taken once, so every user in this run is compared against the same UTC instant.
                var datetoday = DateTime.UtcNow;

                // Skips the super admin key and any user that has a ParentId, and loads the whole
                // result into memory with Payments eager-loaded so the per-user checks need no
                // further queries.
                var users = await _dbContext.Users.Include(u => u.UserSetting).Include(u => u.Payments).Where(u => u.Id != SuperAdminData.SuperAdmin_Key && u.ParentId == null).ToListAsync();

                if (users != null)
                {
                    bool IsSaveRequired = false;
                    foreach (var user in users)
                    {
                        // Any exception for one user, including a failed invoice parse or template
                        // read, is caught below so the remaining users are still processed.
                        try
                        {
                            // A user with no TimeZone is treated as living in UTC, so their
                            // midnight hour is 00:00–00:59 UTC.
                            var userTime = user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, datetoday) : datetoday;

                            // Acts only while the user's local hour is 0. Users with no payments
                            // are skipped entirely.
                            if (userTime.Hour == 0 && user.Payments.Any())
                            {
                                var userpay = new EzGoalTracker.Models.Payment();

                                // The newest payment by CreatedAt replaces the empty instance
                                // created above, and its ExpiryDate decides which branch runs.
                                userpay = user.Payments.OrderByDescending(p => p.CreatedAt).FirstOrDefault();

                                var account_expire_date = userpay.ExpiryDate;

                                // Both the expiry and the local time are cut to calendar days, so
                                // the comparisons below ignore time of day. If local time is 00:30
                                // on day D, an expiry on D+2 matches day_after_tomorrow, and an
                                // expiry on D-1 matches yesterday.
                                var expiry_day = account_expire_date.Date;

                                var current_day = userTime;

                                var today = userTime.Date;

                                var yesterday = userTime.AddDays(-1).Date;

                                var tomorrow = userTime.AddDays(1).Date;

                                var day_after_tomorrow = userTime.AddDays(2).Date;

                                /*** Send Email reminder - Account expire soon ***/

                                if (expiry_day == day_after_tomorrow || expiry_day == tomorrow || expiry_day == today)
                                {
                                    string log = "";

                                    try
                                    {
                                        // The template is read from disk on every send, so a
                                        // missing file surfaces as an exception caught below.
                                        string fileName = Path.Combine(GlobalApp.TemplatesBaseDirectory, "AccountExpireReminder.html");

                                        var builder = new BodyBuilder();

                                        using (StreamReader SourceReader = System.IO.File.OpenText(fileName))
                                        {
                                            builder.HtmlBody = SourceReader.ReadToEnd();
                                        }

                                        // string.Format fills {0} with the user's name and {1}
                                        // with the expiry formatted as "MMMM, dd, yyyy". Format
                                        // runs before the Replace calls, so the template must
                                        // write the named tokens with doubled braces, such as
                                        // {{APPURL}}, or Format throws.
                                        string messageBody = string.Format(builder.HtmlBody, user.Name, userpay.ExpiryDate.ToString("MMMM, dd, yyyy"));

                                        var serverurl = GlobalAppDefaults.AppURL;
                                        messageBody = messageBody.Replace("{APPURL}", serverurl);
                                        messageBody = messageBody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                                        messageBody = messageBody.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                                        messageBody = messageBody.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                                        messageBody = messageBody.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                                        messageBody = messageBody.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);

                                        var emailmodel = new EmailModel(user.Email, "Account Expire Reminder", messageBody, true);

                                        var emailresult = _emailHelper.Sendemail(emailmodel);

                                        if (emailresult) { log = "" + " Email has been sent"; }
                                    }
                                    catch (System.Exception ex)
                                    {
                                        // A send failure is logged at Information level with the
                                        // address and local time, and the expiry check below still
                                        // runs for this user.
                                        Log.Information("UserBacktoFreeTask about to expire mail error : " + ex.Message + " : " + user.Email + " user time: " + userTime.ToString() + "\r\n");
                                    }
                                }

                                /*** Send Email - Account Expire ***/

                                if (expiry_day == yesterday)
                                {
                                    // If the free plan is not found, no payment is added, but the
                                    // expired email is still sent.
                                    var plan = await _dbContext.Plans.Where(a => a.Id == GlobalPlanData.FreePlan_Key).FirstOrDefaultAsync();
                                    if (plan != null)
                                    {
                                        // The next invoice number is the InvoiceId of the most
                                        // recently created payment across all users, parsed as an
                                        // integer, plus one. It is 1 when there are no payments.
                                        // For example, a latest InvoiceId of "41" gives 42, which
                                        // is passed to GenerateInvoiceNumber.
                                        var invno = _dbContext.Payments.Any() ? int.Parse(_dbContext.Payments.OrderByDescending(a => a.CreatedAt).Select(inv => inv.InvoiceId).FirstOrDefault()) + 1 : 1;

                                        var curdate = DateTime.UtcNow;

                                        // The free period runs one calendar month from the current
                                        // UTC time. Because this payment becomes the user's
                                        // newest, later runs measure expiry from it.
                                        var expiryDate = curdate.AddMonths(1);



                                        // Recorded as paid, with the free payment type and the
                                        // free plan's own amount.
                                        var paymentnew = new Models.Payment()
                                        {
                                            UserId = user.Id,

                                            InvoiceId = InvoiceHelper.GenerateInvoiceNumber(invno),

                                            PurchaseDate = DateTime.UtcNow,
                                            ExpiryDate = expiryDate,


                                            Amount = plan.Amount, 
                                            IsPaid = true,

                                            PlanId = plan.Id,
                                            PayementType = PayementType.Free,

                                            CreatedAt = DateTime.UtcNow,
                                            UpdatedAt = DateTime.UtcNow
                                        };



                                        _dbContext.Payments.Add(paymentnew);
                                        // Saved straight away, so the invoice lookup for the next
                                        // user sees this payment and produces the following
                                        // number.
                                        await _dbContext.SaveChangesAsync();
                                    }                                    

                                    string log = "";

                                    try
                                    {
                                        string fileName = Path.Combine(GlobalApp.TemplatesBaseDirectory, "AccountExpire.html");

                                        var builder = new BodyBuilder();

                                        using (StreamReader SourceReader = System.IO.File.OpenText(fileName))
                                        {
                                            builder.HtmlBody = SourceReader.ReadToEnd();
                                        }

                                        // Only {0} (the user's name) is filled here, since this
                                        // template shows no expiry date.
                                        string messageBody = string.Format(builder.HtmlBody, user.Name);

                                        var serverurl = GlobalAppDefaults.AppURL;
                                        messageBody = messageBody.Replace("{APPURL}", serverurl);
                                        messageBody = messageBody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                                        messageBody = messageBody.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                                        messageBody = messageBody.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                                        messageBody = messageBody.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                                        messageBody = messageBody.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);

                                        var emailmodel = new EmailModel(user.Email, "Account Expire", messageBody, true);

                                        var emailresult = _emailHelper.Sendemail(emailmodel);

                                        if (emailresult) { log = "" + " Email has been sent"; }
                                    }
                                    catch (System.Exception ex)
                                    {
                                        // Logged with the address and the user's local time so a
                                        // failed expiry notice can be traced to one user.
                                        Log.Information("UserBacktoFreeTask acc expired mail error : " + ex.Message + " : " + user.Email + " user time: " + userTime.ToString() + "\r\n");
                                    }
                                }
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // Only the exception message is logged here, without the user's
                            // identity.
                            Log.Error("\r\n Failed! UserBacktoFreeTask inside user error: " + ex.Message);
                        }
                    }

                    // Final save for any changes still tracked after the loop. Payments added
                    // above have already been saved.
                    await _dbContext.SaveChangesAsync();
                }
            }
            catch (System.Exception ex)
            {
                // Any failure outside the per-user loop, such as the initial user query, is logged
                // here and not rethrown, so the caller always sees the task complete.
                Log.Error("Failed! UserBacktoFreeTask error: " + ex.Message);
            }
        }

        /*** ------  User back to free - scenario 1: Account expire in 2 days, send emails ------  End Here ------  ***/

    }
}

/*
 * Lets an administrator change another user's account status or premium membership period inside
 * one database transaction. The caller is taken from the JWT and must exist and have a saved time
 * zone before the target user, loaded by the DTO's Id, is touched. Each status value picks one
 * branch that edits the user, their settings flags and their newest payment. Some branches also
 * send a templated HTML email, and any failure in sending is ignored. A path that reaches the end
 * tries to add one payment log entry, then saves and commits; validation failures return 400 or
 * 404 before anything is saved.
 */
using AutoMapper;
using Serilog;
using System;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EzGoalTracker.Dtos;
using EzGoalTracker.Dtos.User;
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using EzGoalTracker.Utils.Enums;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Internal;
using MimeKit;
using Microsoft.VisualBasic;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using PuppeteerSharp.Helpers;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using EzGoalTracker.Utils.Enums.Users;

namespace EzGoalTracker.Repositories.SuperAdmin.UsersRepository
{
    public partial class SuperAdminUserRepository : ISuperAdminUserRepository
    {

        /// <summary>
        /// Changes the status or premium membership of the user named by editstatususerDto.Id. All
        /// changes are saved by one SaveChangesAsync and committed together. Any exception rolls
        /// everything back and returns status 404 with the exception's message.
        /// </summary>
        public async Task<ExpandoObject> Edituserstatus(EditstatususerDto editstatususerDto)
        {
            dynamic response = new ExpandoObject();
            // The transaction opens before any check, so every early return below leaves it
            // uncommitted. SaveChangesAsync is only called near the end, so none of the edits
            // tracked on an early-returning path reach the database.
            await using var transaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                // The id checked here is the caller's, taken from the token, not the id of the
                // user being edited. A token id that is not a valid GUID ends the call with 400.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid userId))
                {
                    Log.Error($"\n\n AdminEdituserstatus Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // FindAsync looks up the caller by primary key, so a valid GUID with no matching
                // row gives 404.
                var userdata = await _dbContext.Users.FindAsync(userId);

                if (userdata == null)
                {
                    Log.Error($"\n\n AdminEdituserstatus User not found with ID: {userId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }


                // The caller's time zone must be set even though no branch below reads it; a null
                // or empty value stops the call with 400.
                if (string.IsNullOrEmpty(userdata.TimeZone))
                {
                    Log.Warning($"\n\n AdminEdituserstatus User found with ID {userId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // The target user is loaded separately by editstatususerDto.Id. Every branch
                // writes to this entity, and it is what the success response returns.
                var user = await _dbContext.Users.FindAsync(editstatususerDto.Id);
                // paymentId stays empty unless a membership branch finds or creates a payment.
                // OutUserStatus is the status written to the payment log, and it can differ from
                // the status stored on the user.
                Guid paymentId = Guid.Empty;
                UserStatuses OutUserStatus = UserStatuses.Active;

                // Pending, Active and Blocked are copied to the user as they are. The other values
                // handle membership and never store their own value on the user.
                if (editstatususerDto.Status == UserStatuses.Pending)
                {
                    user.Status = UserStatuses.Pending;
                    OutUserStatus = UserStatuses.Pending;
                    _dbContext.Users.Update(user);
                }
                else if (editstatususerDto.Status == UserStatuses.Active)
                {
                    user.Status = UserStatuses.Active;
                    OutUserStatus = UserStatuses.Active;
                    _dbContext.Users.Update(user);
                }
                else if (editstatususerDto.Status == UserStatuses.Blocked)
                {
                    user.Status = UserStatuses.Blocked;
                    OutUserStatus = UserStatuses.Blocked;
                    _dbContext.Users.Update(user);
                }
                else if (editstatususerDto.Status == UserStatuses.Expired)
                {
                    // For Expired, the stored status becomes Active while the log records Expired.
                    // The premium features are switched off in the user's settings row instead.
                    user.Status = UserStatuses.Active;
                    OutUserStatus = UserStatuses.Expired;
                    _dbContext.Users.Update(user);

                    // FirstOrDefault reads the target user's settings row. Its four feature flags
                    // are the premium switches that the membership branches turn on or off.
                    var usersetting = _dbContext.UserSettings.FirstOrDefault(user => user.UserId == editstatususerDto.Id);
                    usersetting.ThemeStatus = false;
                    usersetting.PersonalCoachingStatus = false;
                    usersetting.DailyTipsStatus = false;
                    usersetting.OnlineSupport = false;
                    _dbContext.UserSettings.Update(usersetting);
                }
                else if (editstatususerDto.Status == UserStatuses.Extend_Membership)
                {

                    // Only the newest payment by CreatedAt counts. Its type decides whether the
                    // extension adds days to it or a new trial is created.
                    var getPayment = await _dbContext.Payments.Where(a => a.UserId == editstatususerDto.Id).OrderByDescending(o => o.CreatedAt).FirstOrDefaultAsync();

                    if (getPayment != null && getPayment.PayementType == GlobalEnums.PayementType.Purchased)
                    {
                        OutUserStatus = UserStatuses.Extend_Membership;
                        paymentId = getPayment.Id;

                        // Weeks is nullable, and .Value throws when it is missing. The extension
                        // is one day short of whole weeks: with Weeks = 2, incremnts is 14 and the
                        // expiry moves forward 13 days.
                        var incremnts = editstatususerDto.Weeks.Value * 7;
                        var extendPay = getPayment.ExpiryDate.AddDays(incremnts - 1);
                        getPayment.ExpiryDate = extendPay;
                        _dbContext.Payments.Update(getPayment);

                        // The user ends Active either way. When even the extended expiry falls
                        // before today's UTC date, the premium flags are cleared so the account
                        // runs without premium features.
                        if (getPayment.ExpiryDate.Date >= DateTime.UtcNow.Date)
                        {
                            user.Status = UserStatuses.Active;
                        }
                        else
                        {
                            user.Status = UserStatuses.Active;
                            var usersetting = _dbContext.UserSettings.FirstOrDefault(user => user.UserId == editstatususerDto.Id);
                            usersetting.ThemeStatus = false;
                            usersetting.PersonalCoachingStatus = false;
                            usersetting.DailyTipsStatus = false;
                            usersetting.OnlineSupport = false;
                            _dbContext.UserSettings.Update(usersetting);
                        }

                        _dbContext.Users.Update(user);
                    }
                    else
                    {
                        // This runs when the user has no payment or the newest one is not a
                        // purchase, and it grants a new trial. A user who has ever had a Trial
                        // payment is refused with 400 after the transaction is rolled back.
                        OutUserStatus = UserStatuses.Extend_Membership;

                        var isPaySuccess = _dbContext.Payments.Any(p => p.UserId == editstatususerDto.Id && p.PayementType == GlobalEnums.PayementType.Trial);

                        if (isPaySuccess)
                        {
                            await transaction.RollbackAsync();
                            response.status = 400;
                            response.message = "Cannot extend and upgrade again!";
                            response.data = null;
                            return response;
                        }

                        // The trial is priced from the premium plan row looked up by its global
                        // key. If that row is missing the call returns 404 and the tracked changes
                        // are never saved.
                        var getPlanExist = await _dbContext.Plans.Where(p => p.Id == GlobalPlanData.PremiumPlan_Key).FirstOrDefaultAsync();

                        if (getPlanExist == null)
                        {
                            response.status = 404;
                            response.message = "Cannot extend and upgrade! Premium plan not found!";
                            response.data = null;
                            return response;
                        }

                        // The trial runs from now and uses the same one-day-short rule as
                        // purchased extensions: with Weeks = 1, incremnts is 7 and endDate is six
                        // days after purchaseDate.
                        DateTime purchaseDate = DateTime.UtcNow;
                        var incremnts = editstatususerDto.Weeks.Value * 7;
                        var endDate = purchaseDate.AddDays(incremnts - 1);

                        // The invoice number continues from the newest payment's InvoiceId parsed
                        // as an int plus one, or starts at 1 when no payment exists. A non-numeric
                        // InvoiceId makes int.Parse throw, which sends the call to the outer
                        // catch. The trial is stored unpaid, at the plan's amount, under the
                        // premium plan key.
                        var payment = new Models.Payment
                        {
                            UserId = editstatususerDto.Id,
                            InvoiceId = InvoiceHelper.GenerateInvoiceNumber(_dbContext.Payments.Any() ? int.Parse(_dbContext.Payments.OrderByDescending(a => a.CreatedAt).Select(inv => inv.InvoiceId).FirstOrDefault()) + 1 : 1),
                            PurchaseDate = purchaseDate,
                            ExpiryDate = endDate,
                            Amount = getPlanExist.Amount,
                            IsPaid = false,
                            PlanId = GlobalPlanData.PremiumPlan_Key,
                            PayementType = GlobalEnums.PayementType.Trial,
                            CreatedAt = DateTime.UtcNow,
                            UpdatedAt = DateTime.UtcNow
                        };
                        _dbContext.Payments.Add(payment);

                        // The new payment's Id is kept so the payment log below can point at it.
                        var paymentID = payment.Id;
                        paymentId = paymentID;

                        // Unlike the other branches, the trial switches all four premium flags on
                        // and also stamps UpdatedAt.
                        var usersetting1 = _dbContext.UserSettings.FirstOrDefault(user => user.UserId == editstatususerDto.Id);
                        usersetting1.ThemeStatus = true;
                        usersetting1.PersonalCoachingStatus = true;
                        usersetting1.DailyTipsStatus = true;
                        usersetting1.OnlineSupport = true;
                        usersetting1.UpdatedAt = DateTime.UtcNow;
                        _dbContext.UserSettings.Update(usersetting1);

                        // Emailing is best effort: any failure reading the template or sending is
                        // swallowed, so the status change still saves.
                        try
                        {
                            var filePath = Path.Combine(GlobalApp.TemplatesBaseDirectory, "PremiumTrial.html");
                            var builder = new BodyBuilder();
                            using (StreamReader reader = System.IO.File.OpenText(filePath))
                            {
                                builder.HtmlBody = reader.ReadToEnd();
                            }
                            // string.Format fills slots {0} to {2} with the user's name and the
                            // trial's start and end dates, each written as month name, day, year.
                            var htmlbody = string.Format(builder.HtmlBody, user.Name, purchaseDate.ToString("MMMM, dd, yyyy"), endDate.ToString("MMMM, dd, yyyy"));


                            // Named placeholders for the app link, the logo and the social icons
                            // are swapped in after formatting. The other emails in this method use
                            // the same replacements.
                            var apppath = GlobalAppDefaults.AppURL;
                            htmlbody = htmlbody.Replace("{APPURL}", apppath);
                            htmlbody = htmlbody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                            htmlbody = htmlbody.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                            htmlbody = htmlbody.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                            htmlbody = htmlbody.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                            htmlbody = htmlbody.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);


                            var emailmodel = new EmailModel(user.Email, "Premium Trial", htmlbody, true);
                            _emailHelper.Sendemail(emailmodel);
                        }
                        catch (Exception ee)
                        {

                        }
                    }
                }
                else if (editstatususerDto.Status == UserStatuses.Decrease_Membership)
                {
                    // Decrease is logged as such whether or not the user has any payment. With no
                    // payment, only the user entity is marked for update.
                    OutUserStatus = UserStatuses.Decrease_Membership;

                    // The newest payment is shortened whatever its type, trial or purchased.
                    var getPayment = await _dbContext.Payments.Where(a => a.UserId == editstatususerDto.Id).OrderByDescending(o => o.CreatedAt).FirstOrDefaultAsync();

                    if (getPayment != null)
                    {
                        paymentId = getPayment.Id;

                        // Unlike extension, the reduction is exact whole weeks: Weeks = 3 gives
                        // -21 and the expiry moves back 21 days.
                        var decremnts = editstatususerDto.Weeks.Value * -7;
                        var decPay = getPayment.ExpiryDate.AddDays(decremnts);
                        getPayment.ExpiryDate = decPay;
                        _dbContext.Payments.Update(getPayment);

                        var date1 = decPay.Date;

                        var currentdate = DateTime.UtcNow.Date;
                        // aftertwoday is tomorrow and aftertwodays is the day after that, both as
                        // UTC dates.
                        var aftertwoday = DateTime.UtcNow.AddDays(1).Date;
                        var aftertwodays = DateTime.UtcNow.AddDays(2).Date;

                        // A reminder goes out when the shortened expiry lands on today, tomorrow
                        // or the day after. An expiry on today still counts as active below, so it
                        // never also triggers the expiry email.
                        if (date1 == aftertwodays || date1 == aftertwoday || date1 == currentdate)
                        {
                            try
                            {
                                var filePath = Path.Combine(GlobalApp.TemplatesBaseDirectory, "AccountExpireReminder.html");
                                var builder = new BodyBuilder();
                                using (StreamReader reader = System.IO.File.OpenText(filePath))
                                {
                                    builder.HtmlBody = reader.ReadToEnd();
                                }
                                // The reminder template takes the user's name and the new expiry
                                // date in slots {0} and {1}.
                                var htmlbody = string.Format(builder.HtmlBody, user.Name, getPayment.ExpiryDate.ToString("MMMM, dd, yyyy"));


                                var apppath = GlobalAppDefaults.AppURL;
                                htmlbody = htmlbody.Replace("{APPURL}", apppath);
                                htmlbody = htmlbody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                                htmlbody = htmlbody.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                                htmlbody = htmlbody.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                                htmlbody = htmlbody.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                                htmlbody = htmlbody.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);


                                var emailmodel = new EmailModel(user.Email, "Account Expire Reminder", htmlbody, true);
                                _emailHelper.Sendemail(emailmodel);
                            }
                            catch (Exception ee)
                            {

                            }
                        }


                        // The same rule applies as in the extension branch. The account stays
                        // Active, and once the expiry is before today the premium flags are
                        // cleared and an expiry email is sent.
                        if (getPayment.ExpiryDate.Date >= DateTime.UtcNow.Date)
                        {
                            user.Status = UserStatuses.Active;
                        }
                        else
                        {
                            user.Status = UserStatuses.Active;

                            var usersetting = _dbContext.UserSettings.FirstOrDefault(user => user.UserId == editstatususerDto.Id);
                            usersetting.ThemeStatus = false;
                            usersetting.PersonalCoachingStatus = false;
                            usersetting.DailyTipsStatus = false;
                            usersetting.OnlineSupport = false;
                            _dbContext.UserSettings.Update(usersetting);

                            try
                            {
                                var filePath = Path.Combine(GlobalApp.TemplatesBaseDirectory, "AccountExpire.html");
                                var builder = new BodyBuilder();
                                using (StreamReader reader = System.IO.File.OpenText(filePath))
                                {
                                    builder.HtmlBody = reader.ReadToEnd();
                                }
                                // The expiry template takes only the user's name, in slot {0}.
                                var htmlbody = string.Format(builder.HtmlBody, user.Name);


                                var apppath = GlobalAppDefaults.AppURL;
                                htmlbody = htmlbody.Replace("{APPURL}", apppath);
                                htmlbody = htmlbody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                                htmlbody = htmlbody.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                                htmlbody = htmlbody.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                                htmlbody = htmlbody.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                                htmlbody = htmlbody.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);


                                var emailmodel = new EmailModel(user.Email, "Account Expire", htmlbody, true);
                                _emailHelper.Sendemail(emailmodel);
                            }
                            catch (Exception ee)
                            {

                            }

                        }

                    }
                    // This runs for the decrease branch even when no payment was found.
                    _dbContext.Users.Update(user);
                }




                // Building the log entry is wrapped so that a failure here never blocks saving the
                // status change.
                try
                {
                    var paymentlogs = new PaymentLogs
                    {

                    };

                    // Days stays 0 for plain status changes. For membership changes it records
                    // Weeks times 7, so an extension of 2 weeks logs 14 even though the expiry
                    // moved 13 days.
                    var days = 0;
                    if (editstatususerDto.Status == UserStatuses.Extend_Membership || editstatususerDto.Status == UserStatuses.Decrease_Membership)
                    {
                        var checkpaymentid = paymentId.ToString();
                        // PaymentId is set only when a payment was found or created. Otherwise the
                        // log has no payment link, for example after a decrease for a user without
                        // payments.
                        if (!string.IsNullOrEmpty(checkpaymentid) && checkpaymentid != "00000000-0000-0000-0000-000000000000" && paymentId != Guid.Empty)
                        {
                            paymentlogs.PaymentId = paymentId;
                        }
                        days = editstatususerDto.Weeks.Value * 7;
                    }

                    paymentlogs.Days = days;
                    paymentlogs.Status = OutUserStatus;
                    // The log entry is recorded under the caller's id from the token, not under
                    // the edited user's id.
                    paymentlogs.UserId = userId;
                    paymentlogs.CreatedAt = DateTime.UtcNow;
                    paymentlogs.UpdatedAt = DateTime.UtcNow;

                    _dbContext.PaymentLogs.Add(paymentlogs);
                }
                catch (Exception ie)
                {

                }




                // All tracked edits to the user, settings, payment and log are written by this one
                // call and then committed. A failure in either step goes to the catch below.
                await _dbContext.SaveChangesAsync();
                await transaction.CommitAsync();
                response.status = 200;
                response.message = "user Updated successfully";
                // The response carries the edited target user, not the caller.
                response.data = new { user };

            }
            catch (Exception ee)
            {
                // The email and logging blocks swallow their own exceptions, so they never reach
                // here. Other errors do, such as a missing Weeks value or an unparsable invoice
                // number, and Log.Error records each one with its stack trace.
                await transaction.RollbackAsync();
                Log.Error(ee, "\n\n Edituserstatus failed");
                response.status = 404;
                response.message = ee.Message;
                response.data = null;
                return response;
            }
            return response;
        }
    }
}

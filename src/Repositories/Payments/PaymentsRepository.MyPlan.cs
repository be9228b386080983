/*
 * MyPlan works out which plan the caller from the JWT is on and returns it in an ExpandoObject
 * whose status, message and data fields carry an HTTP status code, a text and a payload. It loads
 * the user with its UserSetting and rejects a bad id, an unknown user or a missing time zone. If
 * the user's setting has ThemeStatus false, it returns the plan stored under
 * GlobalPlanData.FreePlan_Key. Otherwise it takes the user's newest payment with its plan and plan
 * details and converts their timestamps from UTC to the user's time zone. Any exception becomes a
 * 500 response carrying the exception message.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using System.Linq;
using EzGoalTracker.Models;
using System.Net;
using Microsoft.EntityFrameworkCore;
using System.Dynamic;
using EzGoalTracker.Controllers;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;

namespace EzGoalTracker.Repositories.Payments
{
    public partial class PaymentsRepository : IPaymentsRepository
    {
        // Start =======================> My Current Plan
        public async Task<ExpandoObject> MyPlan()
        {
            // Every path fills status, message and data on this one object before returning, so
            // callers can read the same three fields in each case.
            dynamic response = new ExpandoObject();

            try
            {
                Guid UserId;

                // A claim that is missing or not a GUID ends here with 400, before any database
                // work.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Serilog.Log.Error("\n\n Plan Invalid GUID in the token: " + _jwtToken.ExtractUserId());

                    response.status = (int)HttpStatusCode.BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }


                // UserSetting is included because the ThemeStatus check below reads it.
                User? user = await _dbContext.Users.Include(u => u.UserSetting)
                    .Where(u => u.Id == UserId).FirstOrDefaultAsync();

                if (user == null)
                {
                    Serilog.Log.Error($"\n\n Plan User not found with ID: {UserId}");

                    response.status = (int)HttpStatusCode.NotFound;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // The time zone is required before either branch below, even though only the
                // payment branch converts times.
                if(string.IsNullOrEmpty(user.TimeZone)){
                    Serilog.Log.Warning($"\n\n Plan User found with ID {UserId}, but timezone is missing.");

                    response.status = (int)HttpStatusCode.BadRequest;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // A user with no UserSetting row skips this branch and falls through to the
                // payment lookup.
                if(user.UserSetting != null && !user.UserSetting.ThemeStatus ){

                    // The lookup is by Id, so it returns one row at most. If no plan has that key,
                    // data.plan is null and the status is still 200.
                    Plan? newPlan = await _dbContext.Plans.AsNoTracking().Include(w => w.PlanDetails)
                        .OrderBy(o => o.CreatedAt).Where(w => w.Id == GlobalPlanData.FreePlan_Key)
                        .FirstOrDefaultAsync();

                        response.status = (int)HttpStatusCode.OK;
                        response.message = "My plan details";
                        response.data = new
                        {
                            plan = newPlan
                        };
                        return response;
                }

                // Retrieve the user's payment details
                Payment? paymentDetails = await _dbContext.Payments.Include(w => w.Plan.PlanDetails)
                .Where(w => w.UserId == user.Id).OrderByDescending(p => p.PurchaseDate)
                .FirstOrDefaultAsync();
                 
                // converting to current timezone from database UTC............
                if (paymentDetails != null){
                    // The time-zone conversions overwrite the CreatedAt and UpdatedAt values on
                    // the loaded entities themselves. The response then serializes these local
                    // times rather than the stored UTC values.
                    paymentDetails.CreatedAt = user.TimeZone != null ? EzGoalTracker.Utils.Helper.TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, paymentDetails.CreatedAt) : paymentDetails.CreatedAt;
                    paymentDetails.UpdatedAt = user.TimeZone != null ? EzGoalTracker.Utils.Helper.TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, paymentDetails.UpdatedAt) : paymentDetails.UpdatedAt;                    

                    // converting Plan time 
                    if(paymentDetails.Plan != null){
                        paymentDetails.Plan.CreatedAt = user.TimeZone != null ? EzGoalTracker.Utils.Helper.TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, paymentDetails.Plan.CreatedAt) : paymentDetails.Plan.CreatedAt;
                        paymentDetails.Plan.UpdatedAt = user.TimeZone != null ? EzGoalTracker.Utils.Helper.TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, paymentDetails.Plan.UpdatedAt) : paymentDetails.Plan.UpdatedAt;

                        if(paymentDetails.Plan.PlanDetails.Any()){
                            // ToList copies only the collection. ForEach then changes the same
                            // PlanDetail objects that the plan exposes.
                            var planDetails = paymentDetails.Plan.PlanDetails.ToList();
                            planDetails.ForEach(x => {
                                x.CreatedAt = user.TimeZone != null ? EzGoalTracker.Utils.Helper.TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.CreatedAt) : x.CreatedAt;
                                x.UpdatedAt = user.TimeZone != null ? EzGoalTracker.Utils.Helper.TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.UpdatedAt) : x.UpdatedAt;
                            });
                        }
                    }
                }

                // A user with no payments also reaches this point and gets 200 with data.plan set
                // to null.
                response.status = (int)HttpStatusCode.OK;
                response.message = "My plan details";
                response.data = new
                {
                    plan = paymentDetails
                };
                return response;
            }
            catch (Exception e)
            {
                // The exception text goes both to the log and to the client in message.
                Serilog.Log.Warning("\n\n My plan " + e.Message);

                response.status = (int)HttpStatusCode.InternalServerError;
                response.message = e.Message;
                response.data = null;
                return response;
            }
        }
    }
}

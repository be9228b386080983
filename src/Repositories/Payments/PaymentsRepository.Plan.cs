/*
 * Returns all plans with their details to the user named in the JWT, with each timestamp shifted
 * into that user's saved time zone. The method checks the token's user ID, loads the user, and
 * stops if no time zone is saved. Each early exit returns an ExpandoObject with a status code, a
 * message and null data. The plans are loaded with their details in one query, and the dates are
 * rewritten on the loaded objects before the list is returned as data.
 */
using System.Dynamic;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using Serilog;

namespace EzGoalTracker.Repositories.Payments
{
    public partial class PaymentsRepository : IPaymentsRepository
    {
        public async Task<ExpandoObject> Plan()
        {
            dynamic response = new ExpandoObject();
            try
            {   
                var UserId = new Guid();
                // TryParse returns false for both a missing claim and a badly formed one, so both
                // end here as a 400.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error("\n\n Plan Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                // FindAsync looks the user up by primary key and gives null when no row matches,
                // which leads to the 404 below.
                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Log.Error($"\n\n Plan User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                // Returning here on a null or empty zone means the TimeZone != null checks further
                // down always take the conversion branch.
                if (string.IsNullOrEmpty(user!.TimeZone))
                {
                    Log.Warning($"\n\n Plan User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }
                // Include loads each plan's PlanDetails in the same query, and the plans come back
                // oldest first. ToListAsync gives an empty list rather than null, so having no
                // plans still produces a 200 with an empty list.
                var plans = await _dbContext.Plans.Include(w => w.PlanDetails).OrderBy(o => o.CreatedAt).ToListAsync();
                var dataVariable = plans;
                if (dataVariable != null && dataVariable.Any())
                {
                    dataVariable.ForEach(
                        x =>
                        {
                             if (x.PlanDetails != null && x.PlanDetails.Any())
                            {
                                // The Select converts each detail's dates and returns the same
                                // object, and ToList puts those same detail objects into a new
                                // list that replaces the collection.
                                x.PlanDetails = x.PlanDetails
                                    .Select(
                                        y =>
                                        {
                                            y.CreatedAt = user.TimeZone != null
                                                ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, y.CreatedAt)
                                                : y.CreatedAt;
                                            y.UpdatedAt = user.TimeZone != null
                                                ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, y.UpdatedAt)
                                                : y.UpdatedAt;
                                            return y;
                                        }
                                    ).ToList();
                            }
                            x.CreatedAt = user.TimeZone != null
                                ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.CreatedAt)
                                : x.CreatedAt;
                            x.UpdatedAt = user.TimeZone != null
                                ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.UpdatedAt)
                                : x.UpdatedAt;
                        }
                    );
                }
                response.status = 200;
                response.message = "plans list";
                response.data = dataVariable;
            }
            catch (Exception ex)
            {
                // An exception from the queries or from a time conversion is logged as a warning
                // and reported as a 500 with null data.
                Log.Warning("\n\n Plan " + ex.Message);
                response.status = 500;
                response.message = "plan not found";
                response.data = null;
            }
            return response;
        }
    }
}

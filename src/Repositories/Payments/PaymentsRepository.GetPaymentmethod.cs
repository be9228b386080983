/*
 * Returns the signed-in user's saved payment methods, with their expiry, created and updated times
 * converted from UTC to the user's time zone. The result is a dynamic envelope with status,
 * message and data fields. The user ID comes from the JWT. A malformed ID, an unknown user or a
 * missing time zone returns early with 400 or 404 and null data. Any exception becomes a 500 that
 * carries the exception message.
 */
using EzGoalTracker.Dtos.Paymentss;
using System.Dynamic;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using e_signature_dotnet.Utils.TokenClaims;

namespace EzGoalTracker.Repositories.Payments
{
    public partial class PaymentsRepository : IPaymentsRepository
    {
        public async Task<ExpandoObject> GetPaymentmethod()
        {
            dynamic response = new ExpandoObject();

            try
            {
                // Extract the user ID from token
                Guid UserId;
                // TryParse returns false for a null or non-GUID claim, so the database lookup only
                // runs with a well-formed ID.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Serilog.Log.Error("\n\n GetPaymentmethod Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // Fetch user using that ID
                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Serilog.Log.Error($"\n\n GetPaymentmethod User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // Because this rejects null and empty zones, the user.TimeZone != null tests in
                // the loop below always take the conversion branch.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Serilog.Log.Warning($"\n\n GetPaymentmethod User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // Query payment methods using the same ID
                List<PaymentMethod> paymentmethod = await _dbContext.PaymentMethods
                    .Where(o => o.UserId == UserId)
                    .ToListAsync();

                // ToListAsync returns a list rather than null, so a user with no payment methods
                // skips conversion and still gets a 200 with an empty list.
                if (paymentmethod != null && paymentmethod.Any())
                {
                    // Overwrites the fields on the loaded objects themselves, so the returned
                    // entities hold local times, not UTC.
                    paymentmethod.ForEach(x =>
                    {
                        x.ExpiryDate = user.TimeZone != null
                            ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.ExpiryDate)
                            : x.ExpiryDate;
                        x.CreatedAt = user.TimeZone != null
                            ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.CreatedAt)
                            : x.CreatedAt;
                        x.UpdatedAt = user.TimeZone != null
                            ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.UpdatedAt)
                            : x.UpdatedAt;
                    });
                }

                response.status = 200;
                response.message = "paymentMethod list";
                // The list sits under a single paymentmethod key, so callers read
                // data.paymentmethod.
                response.data = new
                {
                    paymentmethod = paymentmethod,
                };
                return response;
            }
            catch (Exception ex)
            {
                // Only the message is logged, without the stack trace.
                Serilog.Log.Error("\n\n GetPaymentmethod " + ex.Message);
                response.status = 500;
                response.message = ex.Message;
                response.data = null;
                return response;
            }
        }
    }
}

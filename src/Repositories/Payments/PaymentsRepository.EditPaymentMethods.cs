/*
 * Updates the signed-in user's stored payment method inside a database transaction and reports the
 * outcome in a dynamic object with status, message and data fields. The user id comes from the
 * JWT, and the user's row supplies the timezone used to turn the submitted expiry date into UTC.
 * Only after that conversion succeeds are the card fields saved and the transaction committed.
 * Validation failures return early with 400, 404 or 422. An exception reaching the outer catch
 * rolls back and yields 500.
 */
using EzGoalTracker.Migrations;
using EzGoalTracker.Models;
using EzGoalTracker.Dtos.Paymentss;
using EzGoalTracker.Utils;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace EzGoalTracker.Repositories.Payments
{
    public partial class PaymentsRepository : IPaymentsRepository
    {
        /// <summary>
        /// Callers learn the outcome from response.status (200, 400, 404, 422 or 500) rather than
        /// from an exception.
        /// </summary>
        public async Task<System.Dynamic.ExpandoObject> EditPaymentMethods(UpdatePaymentMethodsDto paymentMethodsDto)
        {
            dynamic response = new System.Dynamic.ExpandoObject();
            // Nothing is committed until SaveChangesAsync has succeeded, and await using disposes
            // the transaction whichever way the method exits.
            await using var transaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                // Extract UserId from JWT Token
                Guid UserId = new Guid();
                // A claim that is not a well-formed GUID stops the request before any database
                // lookup.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error("\n\n EditPaymentMethods Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // Fetch the user from database
                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Log.Error($"\n\n EditPaymentMethods User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // Validate Timezone
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n EditPaymentMethods User found with ID {UserId}, but timezone is missing.");
                    // The timezone is checked before any card field changes, since the expiry
                    // conversion below depends on it.
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // Fetch and update payment method
                var item = await _dbContext.PaymentMethods
                                            .Where(a => a.UserId == UserId)
                                            .FirstOrDefaultAsync();
                // Only the first payment method found for this user is edited, and the other rows
                // for the same user stay as they are.
                item.CardType = paymentMethodsDto.CardType;
                item.CardNumber = paymentMethodsDto.CardNumber;
                item.CardHolder = paymentMethodsDto.CardHolder;
                item.CVV = paymentMethodsDto.CVV;
                // Catching conversion errors here gives a 422 instead of the generic 500, and
                // because nothing has been saved yet, returning leaves the database unchanged.
                try
                {
                    // Convert to UTC based on user's timezone and then to formatted string
                    DateTime expiryDate = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, paymentMethodsDto.ExpiryDate);
                    // Parse DateTime object
                    item.ExpiryDate = DateTime.Parse(expiryDate.ToString());

                }
                catch (Exception ex)
                {
                    response.status = 422;
                    response.message = "Cannot save! Time zone issue.";
                    response.data = null;
                    return response;
                }


                // Update marks the whole entity as modified, so every column is written.
                _dbContext.PaymentMethods.Update(item);
                
                await _dbContext.SaveChangesAsync();
                await transaction.CommitAsync();

                response.status = 200;
                response.message = "paymentmethod updated successfully!";

            }
            catch (Exception ex)
            {
                // Rolling back discards any changes already saved in this transaction before the
                // 500 response is built.
                await transaction.RollbackAsync();
                Log.Error("\n\n EditPaymentMethods " + ex.Message);
                response.status = 500;
                response.message = ex.Message;
                response.data = null;
            }
            return response;
        }
    }

}

/*
 * Records a plan purchase for the user named in the JWT and, if asked, stores or updates that
 * user's card details, all inside one database transaction. The user ID, the user row, the user's
 * time zone and the plan are checked in turn, and the first failure returns early. The next
 * invoice number comes from the most recently created payment. A paid payment is then added, the
 * card details are saved, and the transaction is committed. Every outcome is an ExpandoObject
 * carrying a status and a message, and failures also set data to null.
 */
using AutoMapper;
using EzGoalTracker.Dtos.Paymentss;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using System.Dynamic;
using Serilog;

namespace EzGoalTracker.Repositories.Payments
{
    public partial class PaymentsRepository : IPaymentsRepository
    {
        public async Task<ExpandoObject> Payment(PaymentMethodsDto paymentMethodsDto)
        {
            dynamic response = new ExpandoObject();

            // Early returns leave the transaction uncommitted, and `await using` disposes it.
            // Nothing has been saved by then, because SaveChangesAsync runs only near the end.
            await using var transaction = await _dbContext.Database.BeginTransactionAsync();

            try
            {
                // Extracting User id from token
                if (!(Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId)))
                {
                    Log.Error($"\n\n Payment Invalid GUID in the token: {_jwtToken.ExtractUserId()}");

                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // The user row is loaded with its UserSetting. Only its Id and TimeZone are read
                // below.
                User? userDetail = await _dbContext.Users.Include(u => u.UserSetting).Where(u => u.Id == UserId).FirstOrDefaultAsync();

                if (userDetail == null)
                {
                    Log.Error($"\n\n Payment User not found with ID: {UserId}");

                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // The time zone is required even when no card details will be saved, although only
                // the card-update branch uses it.
                if (string.IsNullOrEmpty(userDetail.TimeZone))
                {
                    // Return an error message as timezone is required
                    Log.Warning($"\n\n Payment User found with ID {UserId}, but timezone is missing.");

                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // The plan's Amount becomes the payment amount.
                Plan? plan = await _dbContext.Plans.Where(a => a.Id == paymentMethodsDto.PlanId).FirstOrDefaultAsync();

                if (plan == null)
                {
                    response.status = 404;
                    response.message = "Plan not found!";
                    response.data = null;
                    return response;
                }
                int lastInvoiceNumber;

                if (_dbContext.Payments.Any())
                {
                    // The newest payment's InvoiceId must parse as an integer; for example, "41"
                    // yields 42 for GenerateInvoiceNumber. A non-numeric value throws, and the
                    // outer catch turns that into a 500.
                    lastInvoiceNumber = int.Parse(_dbContext.Payments.OrderByDescending(a => a.CreatedAt).Select(inv => inv.InvoiceId).FirstOrDefault()) + 1;
                }
                else
                {
                    lastInvoiceNumber = 1;
                }

                // Add payment record
                if (plan != null)
                {
                    
                    DateTime currentTime = DateTime.UtcNow;
                    // AddMonths clamps to the end of the month, so a purchase on 31 January
                    // expires on the last day of February.
                    DateTime expiryTime = currentTime.AddMonths(1);

                    // The payment is recorded as already paid and typed as Purchased.
                    // PurchaseDate, CreatedAt and UpdatedAt each come from a separate UtcNow call.
                    var payment = new EzGoalTracker.Models.Payment()
                    {
                        UserId = UserId,
                        InvoiceId = Utils.Helper.InvoiceHelper.GenerateInvoiceNumber(lastInvoiceNumber),
                        PurchaseDate = DateTime.UtcNow,
                        ExpiryDate = expiryTime,
                        Amount = plan.Amount,
                        IsPaid = true,
                        PlanId = paymentMethodsDto.PlanId,
                        PayementType = GlobalEnums.PayementType.Purchased,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    };
                    _dbContext.Payments.Add(payment);
                }

                // Card details are saved only when Save_Details is exactly true.
                if (paymentMethodsDto.Save_Details == true)
                {
                    // Save payment method details
                    var existingPaymentMethod = await _dbContext.PaymentMethods
                        .FirstOrDefaultAsync(p => p.UserId == UserId);

                    // At most one stored method is updated, the first one found for this user.
                    if (existingPaymentMethod != null)
                    {
                        // Update existing payment method
                        existingPaymentMethod.CardType = paymentMethodsDto.CardType;
                        existingPaymentMethod.CardNumber = paymentMethodsDto.CardNumber;
                        existingPaymentMethod.CardHolder = paymentMethodsDto.CardHolder;
                        existingPaymentMethod.CVV = paymentMethodsDto.CVV;

                        // Convert to UTC using the user's time zone
                        try
                        {
                            // The submitted expiry is read as the user's local time and converted
                            // to UTC. Any exception here returns 422 before SaveChangesAsync, so
                            // the payment added above is not saved either.
                            DateTime convertedDate = TimeLocalization.ConvertUserLocalTimeToUtc(userDetail.TimeZone, paymentMethodsDto.ExpiryDate);
                            existingPaymentMethod.ExpiryDate = DateTime.Parse(convertedDate.ToString());
                        }
                        catch (Exception)
                        {
                            // Handle timezone conversion failure
                            response.status = 422;
                            response.message = "Cannot save! Time zone issue.";
                            response.data = null;
                            return response;
                        }

                        _dbContext.PaymentMethods.Update(existingPaymentMethod);
                    }
                    else
                    {
                        // Add new payment method
                        var newPaymentMethod = _mapper.Map<PaymentMethod>(paymentMethodsDto);
                        newPaymentMethod.UserId = UserId;
                        _dbContext.PaymentMethods.Add(newPaymentMethod);
                    }
                }

                // Save changes
                await _dbContext.SaveChangesAsync();
                // The payment and the card details are written by one SaveChangesAsync call and
                // committed together.
                await transaction.CommitAsync();

                response.status = 200;
                response.message = "Package created successfully!";
                return response;
            }
            catch (Exception ex)
            {
                // Any exception in the steps above rolls back the whole purchase and is reported
                // as a 500 carrying the exception's message.
                await transaction.RollbackAsync();

                Log.Error("\n\n Payment " + ex.Message);

                response.status = 500;
                response.message = ex.Message;
                response.data = null;
                return response;
            }
        }
    }
}

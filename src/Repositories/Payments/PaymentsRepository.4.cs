using EzGoalTracker.Dtos.Paymentss;
using EzGoalTracker.Repositories.Timeblock;
using System.Dynamic;
using EzGoalTracker.Utils.TokenClaims;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using e_signature_dotnet.Utils.TokenClaims;

namespace EzGoalTracker.Repositories.Payments
{
    public class PaymentsRepository : IPaymentsRepository
    {
                private readonly DatabaseContext _dbContext;
        private readonly IJwtToken _jwtToken;


        public PaymentsRepository(DatabaseContext dbContext, IJwtToken jwtToken)
        {
            _dbContext = dbContext;
            _jwtToken = jwtToken;

        }

        public async Task<ExpandoObject> GetPaymentmethod()
        {
            dynamic response = new ExpandoObject();

            try
            {
                // Extract the user ID from token
                Guid UserId;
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

                if (paymentmethod != null && paymentmethod.Any())
                {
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
                response.data = new
                {
                    paymentmethod = paymentmethod,
                };
                return response;
            }
            catch (Exception ex)
            {
                Serilog.Log.Error("\n\n GetPaymentmethod " + ex.Message);
                response.status = 500;
                response.message = ex.Message;
                response.data = null;
                return response;
            }
        }


        public async Task<ExpandoObject> GetTranscations()
        {
            dynamic response = new ExpandoObject();
            try
            {


                // Retrieve UserData from the token stored in cookies
                string payload = await _jwtToken.VerifyJwtTokenFromRequestCookies() ?? _jwtToken.ExtractUserId();

                // Extract the user's ID from the token
                Guid UserId = Guid.Parse(payload);


                User user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    throw new Exception("User not found!");
                }
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    throw new Exception("Time Zone is required! Please save your timezone from profile update.");
                }

                var transactions = await _dbContext.PaymentTransactions
                    .Where(pm => pm.UserId == UserId)
                    .OrderByDescending(o => o.PaymentDate)
                    .ToListAsync();

                if (transactions != null && transactions.Any())
                {
                    transactions.ForEach(x =>
                    {
                        x.PaymentDate = user.TimeZone != null
                            ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.PaymentDate)
                            : x.PaymentDate;
                        x.CreatedAt = user.TimeZone != null
                            ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.CreatedAt)
                            : x.CreatedAt;
                    });
                }



                // Pass the result to the response object
                response.status = 200;
                response.message = "Paymnet transaction history";
                response.data = new
                {
                    transactions = transactions,

                };

                return response;
            }
            catch (Exception ex)
            {
                // Log the exception and return an error response
                response.status = 500;
                response.message = ex.Message;
                response.data = null;
                Serilog.Log.Error(response + "" + ex.Message);
                return response;
            }
        }

        public async Task<ExpandoObject> Payment(PaymentMethodsDto paymentMethodsDto)
        {
            dynamic response = new ExpandoObject();

            using (var transaction = await _dbContext.Database.BeginTransactionAsync())
            {
                try
                {
                    PaymentMethod paymentMethod = new PaymentMethod
                    {
                        UserId = paymentMethodsDto.UserId,
                        CardHolderName = paymentMethodsDto.CardHolderName,
                        CardNumber = paymentMethodsDto.CardNumber,
                        ExpiryDate = paymentMethodsDto.ExpiryDate,
                        Cvv = paymentMethodsDto.Cvv,
                        ZipCode = paymentMethodsDto.ZipCode,
                        IsDefault = paymentMethodsDto.IsDefault,
                        BillingAddress = paymentMethodsDto.BillingAddress,
                        Provider = paymentMethodsDto.Provider,
                        CreatedBy = paymentMethodsDto.CreatedBy,
                        CreatedAt = paymentMethodsDto.CreatedAt,
                        UpdatedBy = paymentMethodsDto.UpdatedBy,
                        UpdatedAt = paymentMethodsDto.UpdatedAt
                    };

                    // Save to database
                    _dbContext.PaymentMethods.Add(paymentMethod);
                    await _dbContext.SaveChangesAsync();

                    // Commit the transaction if everything succeeds
                    await transaction.CommitAsync();
                    response.status = 200;
                    response.message = "Payment Success";

                    return response;
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    Serilog.Log.Error("\n\n Payment Error" + ex.Message);
                    response.status = 500;
                    response.message = ex.Message;
                    response.data = null;
                    return response;
                }
            }
        }


        public async Task<ExpandoObject> EditPaymentMethods(UpdatePaymentMethodsDto paymentMethodsDto)
        {
            dynamic response = new ExpandoObject();

            using (var transaction = await _dbContext.Database.BeginTransactionAsync())
            {
                try
                {
                    // Extract the user ID from token
                    Guid UserId;
                    if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                    {
                        throw new Exception("Invalid user ID format!");
                    }

                    PaymentMethod paymentMethod = await _dbContext.PaymentMethods
                        .FirstOrDefaultAsync(pm => pm.Id == paymentMethodsDto.Id && pm.UserId == UserId);

                    if (paymentMethod == null)
                    {
                        throw new Exception("Payment Method not found!");
                    }

                    paymentMethod.ZipCode = paymentMethodsDto.ZipCode;
                    paymentMethod.BillingAddress = paymentMethodsDto.BillingAddress;
                    paymentMethod.Provider = paymentMethodsDto.Provider;
                    paymentMethod.ExpiryDate = paymentMethodsDto.ExpiryDate;
                    paymentMethod.Cvv = paymentMethodsDto.Cvv;
                    paymentMethod.UpdatedBy = paymentMethodsDto.UpdatedBy;
                    paymentMethod.UpdatedAt = paymentMethodsDto.UpdatedAt;

                    await _dbContext.SaveChangesAsync();
                    await transaction.CommitAsync();
                    response.status = 200;
                    response.message = "Payment method updated";

                    return response;
                }
                catch (Exception ex)
                {
                    await transaction.RollbackAsync();
                    Serilog.Log.Error("\n\n EditPaymentMethods Error" + ex.Message);
                    response.status = 500;
                    response.message = ex.Message;
                    response.data = null;
                    return response;
                }
            }
        }
    }
}

using System;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Paymentss;
using EzGoalTracker.Dtos.Plans;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Wrappers;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Repositories.SuperAdmin.Payments
{
    /// <summary>
    /// Each operation identifies the caller from the JWT and requires that user to exist with a
    /// non-empty TimeZone. Errors come back as an ExpandoObject with status, message and data
    /// rather than as exceptions.
    /// </summary>
    public class SuperAdminPaymentsRepository:ISuperAdminPaymentsRepository
    {
        private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        private readonly IJwtToken _jwtToken;
        public SuperAdminPaymentsRepository(DatabaseContext databaseContext,IMapper mapper,IJwtToken jwtToken)
        {
            _dbContext=databaseContext;
            _mapper=mapper;
            _jwtToken=jwtToken;
        }

        

     /// <summary>
     /// The user and timezone checks gate access, but the plan list itself does not depend on the
     /// user.
     /// </summary>
     public async Task<ExpandoObject> Plan()
{
    dynamic response = new ExpandoObject();

    try
    {
        // Get userId
        var id = _jwtToken.ExtractUserId();
        Guid UserId;

        // Validate if the token contains a valid GUID
        if (!Guid.TryParse(id, out UserId))
        {
            // This calls ExtractUserId a second time to log the raw claim value that failed to
            // parse.
            Log.Error($"\n\n Plan Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
            response.status = 400;
            response.message = "Invalid user ID format!";
            response.data = null;
            return response;
        }

        // Fetch the user
        var user = await _dbContext.Users.FindAsync(UserId);

        if (user == null)
        {
            Log.Error($"\n\n GetAppservices User not found with ID: {UserId}");
            response.status = 404;
            response.message = "User not found!";
            response.data = null;
            return response;
        }

        // Check if the user has a timezone
        if (string.IsNullOrEmpty(user.TimeZone))
        {
            Log.Warning($"\n\n GetAppservices User found with ID {UserId}, but timezone is missing.");
            response.status = 400;
            response.message = "Time Zone is required! Please save your timezone from profile update.";
            response.data = null;
            return response;
        }
         
        // Plans are listed oldest first. Status is false only for the free plan and true for every
        // other plan.
        var query = await _dbContext.Plans
            .AsNoTracking()
            .OrderBy(o => o.CreatedAt) 
            .Select(p => new 
            {
                p.Id,
                p.Name,
                p.Description,
                p.Amount,
                p.Duration,
                p.PlanDetails,
                Status = p.Id == GlobalPlanData.FreePlan_Key ? false : true
            })
            .ToListAsync();

        response.status = 200;
        response.message = "plans list";
        response.data = new
        {
            Plans = query,
        };

        return response;
    }
    catch (Exception ex)
    {
        Log.Error(ex, "\n\n Plan failed");
        response.status = 500;
        response.message = "Plan could not be loaded";
        response.data = null;
        return response;
    }
}    


 public async Task<ExpandoObject> GetPaymentmethod(PaginationFilter filter)
{
    dynamic response = new ExpandoObject();

    try
    {
        // Get userId
        var id = _jwtToken.ExtractUserId();
        Guid UserId;

        // Validate if the token contains a valid GUID
        if (!Guid.TryParse(id, out UserId))
        {
            Log.Error($"\n\n GetPaymentmethod Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
            response.status = 400;
            response.message = "Invalid user ID format!";
            response.data = null;
            return response;
        }

        // Fetch the user
        var user = await _dbContext.Users.FindAsync(UserId);

        if (user == null)
        {
            Log.Error($"\n\n GetPaymentmethod User not found with ID: {UserId}");
            response.status = 404;
            response.message = "User not found!";
            response.data = null;
            return response;
        }

        // Check if the user has a timezone
        if (string.IsNullOrEmpty(user.TimeZone))
        {
            Log.Warning($"\n\n GetPaymentmethod User found with ID {UserId}, but timezone is missing.");
            response.status = 400;
            response.message = "Time Zone is required! Please save your timezone from profile update.";
            response.data = null;
            return response;
        }

        // Fetch paymentMethod based on user ID with pagination
        var validFilter = new PaginationFilter(filter.PageNumber, filter.PageSize);
         // Every payment method of the user is loaded before paging, so paging happens in memory
         // rather than in the database.
         var query = await _dbContext.PaymentMethods
            .AsNoTracking()
            .Where(o =>o.UserId==UserId)  // Apply filters
            .OrderByDescending(c => c.CreatedAt)  // Order the results
            .ToListAsync();

        // totalCount is the user's full payment method count, taken before Skip and Take.
        int totalCount = query.Count();  // Get total count after filtering

        // For example, PageNumber 3 and PageSize 10 skip 20 rows and take up to 10. A page past
        // the end gives an empty list.
        var paginatedQuery = query
             .Skip((validFilter.PageNumber - 1) * validFilter.PageSize) // Skip items before the current page
            .Take(validFilter.PageSize)          // Take only the number defined by pageSize
            .ToList();                                      // Execute the query to get the paginated result

        // Create the paginated response
        var pagedContracts = PaginationHelper.CreatePagedReponse(paginatedQuery, validFilter, totalCount);



        response.status = 200;
        response.message = "paymentMethod list";
        // PageNumber echoes the raw request value, while the rows were chosen with validFilter's
        // values.
        response.data = new
        {
            PaymentMethods = pagedContracts.Data,
            PageNumber = filter.PageNumber,
            PageSize = pagedContracts.PageSize,
            TotalRecords = pagedContracts.totalCount,
            TotalPages = pagedContracts.totalPages,
            HasPreviousPage = pagedContracts.hasPrevious
        };

        return response;
    }
    catch (Exception ex)
    {
        Log.Error(ex, "\n\n GetPaymentmethod failed");
        response.status = 500;
        response.message = "PaymentMethod could not be loaded";
        response.data = null;
        return response;
    }
  }  


public async Task<ExpandoObject> EditPlan(UpdatePlanDto updatePlanDto)
{
    dynamic response = new ExpandoObject();

    try
    {
        // Get userId
        var id = _jwtToken.ExtractUserId();
        Guid UserId;

        // Validate if the token contains a valid GUID
        if (!Guid.TryParse(id, out UserId))
        {
            Log.Error($"\n\n EditPlan Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
            response.status = 400;
            response.message = "Invalid user ID format!";
            response.data = null;
            return response;
        }

        // Fetch the user
        var user = await _dbContext.Users.FindAsync(UserId);

        if (user == null)
        {
            Log.Error($"\n\n EditPlan User not found with ID: {UserId}");
            response.status = 404;
            response.message = "User not found!";
            response.data = null;
            return response;
        }

        // Check if the user has a timezone
        if (string.IsNullOrEmpty(user.TimeZone))
        {
            Log.Warning($"\n\n EditPlan User found with ID {UserId}, but timezone is missing.");
            response.status = 400;
            response.message = "Time Zone is required! Please save your timezone from profile update.";
            response.data = null;
            return response;
        }

        // The free plan cannot be updated
        if (updatePlanDto.Plan_Id==GlobalPlanData.FreePlan_Key)
        {
            response.status = 400;
            response.message = "Failed! cannot update basic plan";
            response.data = null;
            return response;
        }


        // Fetch the plan by Plan_Id
        var Plan = await _dbContext.Plans.FindAsync(updatePlanDto.Plan_Id);

        // Update the plan's properties with the data from the DTO
        // Only update fields that are provided in the DTO (check for null or empty values)
        Plan.Name = !string.IsNullOrEmpty(updatePlanDto.Name) ? updatePlanDto.Name : Plan.Name;
        Plan.Description = !string.IsNullOrEmpty(updatePlanDto.Description) ? updatePlanDto.Description : Plan.Description;
        // Amount is always overwritten, unlike Name and Description. A DTO without an amount
        // stores its default value.
        Plan.Amount = updatePlanDto.Amount;


        // Update the plan record in the database
         _dbContext.Plans.Update(Plan);
        await _dbContext.SaveChangesAsync();


        // If everything is fine, return a success response
        response.status = 200;
        response.message = "Plan updated successfully!";
        return response;  // Successfully updated
    }
    catch (Exception ex)
    {
        // Return error and failure if something goes wrong
        response.status = 500;
        // This catch does not log, so the exception message returned to the caller is the only
        // report of the failure.
        response.message = ex.Message;
        return response;  // Failed to update
    }
}



public async Task<ExpandoObject> PaymentMethods(PaymentMethodsDto paymentMethodsDto)
{
    // Initialize the response object where dynamic properties can be added
    dynamic response = new ExpandoObject();

    // Begin a transaction to ensure atomicity of both operations
    using var transaction = await _dbContext.Database.BeginTransactionAsync();

    // The transaction starts before the checks. Any return without CommitAsync disposes it
    // uncommitted and rolls it back.
    try
    {
        // Get userId
        var id = _jwtToken.ExtractUserId();
        Guid UserId;

        // Validate if the token contains a valid GUID
        if (!Guid.TryParse(id, out UserId))
        {
            Log.Error($"\n\n PaymentMethods Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
            response.status = 400;
            response.message = "Invalid user ID format!";
            response.data = null;
            return response;
        }

        // Fetch the user
        var user = await _dbContext.Users.FindAsync(UserId);

        if (user == null)
        {
            Log.Error($"\n\n PaymentMethods User not found with ID: {UserId}");
            response.status = 404;
            response.message = "User not found!";
            response.data = null;
            return response;
        }

        // Check if the user has a timezone
        if (string.IsNullOrEmpty(user.TimeZone))
        {
            Log.Warning($"\n\n PaymentMethods User found with ID {UserId}, but timezone is missing.");
            response.status = 400;
            response.message = "Time Zone is required! Please save your timezone from profile update.";
            response.data = null;
            return response;
        }



        // The card goes on the admin's existing paymentMethod, or on a new one when there is none
        var PaymentMethod = _mapper.Map(paymentMethodsDto, await _dbContext.PaymentMethods.FirstOrDefaultAsync(p => p.UserId == UserId) ?? new PaymentMethod());

        // Assign userId to the PaymentMethod
        PaymentMethod.UserId = UserId;

        // Update adds a new PaymentMethod (no Id yet) or changes the existing one; then save
        _dbContext.PaymentMethods.Update(PaymentMethod);
        // PaymentMethods holds at most the first row found per user here. A repeat call overwrites
        // that row instead of adding another.
        await _dbContext.SaveChangesAsync();

        // Commit the transaction if both operations succeed
        await transaction.CommitAsync();

        // Prepare the success response
        response.status = 200;
        response.message = "PaymetMethod created successfully!";
        return response;  // Successfully processed
    }
    catch (Exception ex)
    {
        // Prepare the error response
        response.status = 500;
        response.message = ex.Message;
        response.data = null;
        return response;  // Return error and failure if something goes wrong
    }
}




public async Task<ExpandoObject> Payments(PaymentsDto paymentsDto)
{
    // Initialize the response object where dynamic properties can be added
    dynamic response = new ExpandoObject();

    // Begin a transaction to ensure atomicity of both operations
    using var transaction = await _dbContext.Database.BeginTransactionAsync();

    // The transaction starts before the checks. Early returns and the catch leave it uncommitted,
    // so disposing it at method exit rolls it back.
    try
    {
        // Get userId
        var id = _jwtToken.ExtractUserId();
        Guid UserId;

        // Validate if the token contains a valid GUID
        if (!Guid.TryParse(id, out UserId))
        {
            Log.Error($"\n\n Payments Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
            response.status = 400;
            response.message = "Invalid user ID format!";
            response.data = null;
            return response;
        }

        // Fetch the user
        var user = await _dbContext.Users.FindAsync(UserId);

        if (user == null)
        {
            Log.Error($"\n\n Payments User not found with ID: {UserId}");
            response.status = 404;
            response.message = "User not found!";
            response.data = null;
            return response;
        }

        // Check if the user has a timezone
        if (string.IsNullOrEmpty(user.TimeZone))
        {
            Log.Warning($"\n\n Payments User found with ID {UserId}, but timezone is missing.");
            response.status = 400;
            response.message = "Time Zone is required! Please save your timezone from profile update.";
            response.data = null;
            return response;
        }


        // Fetch existing plan for this particular user
        var plan = await _dbContext.Plans
                                   .Where(user => user.UserId == UserId)  
                                   .FirstOrDefaultAsync()
                                   ;

        // A caller with no plan row whose UserId matches gets 500 here, and no payment is created.
        if (plan == null)
        {
            response.status = 500;
            response.message = "Plan not created againsted this User";
            response.data = null;
            return response;
        }


        // Create new payment
        var Payment = _mapper.Map<Payment>(paymentsDto);

        // Assign userId to the payment
        Payment.UserId = UserId;
        // plan cannot be null at this point because of the check above.
        Payment.PlanId = plan?.Id;
        // Next invoice number is the newest payment's InvoiceId (by CreatedAt) plus one, or 1 when
        // there are no payments. For example, "41" gives 42. int.Parse needs the stored InvoiceId
        // to be a plain integer string; otherwise it throws, the catch returns 500, and nothing is
        // committed.
        Payment.InvoiceId = InvoiceHelper.GenerateInvoiceNumber(_dbContext.Payments.Any() ? int.Parse(_dbContext.Payments.OrderByDescending(a => a.CreatedAt).Select(inv => inv.InvoiceId).FirstOrDefault()) + 1 : 1);

        // Add payment to the database and save
        _dbContext.Payments.Add(Payment);

        // Check if plan is equal to FreePlan_Key
        if (Payment.PlanId == GlobalPlanData.FreePlan_Key)
        {
             // FirstOrDefault gives null when the user has no settings row. The property sets
             // below then throw, and the catch returns 500 without saving the payment.
             var getUserSetting= _dbContext.UserSettings
                .Where(user=>user.UserId==UserId).FirstOrDefault();

          getUserSetting.ThemeStatus = false;
          getUserSetting.PersonalCoachingStatus = false;
          getUserSetting.DailyTipsStatus = false;
          getUserSetting.OnlineSupport = false;
         _dbContext.UserSettings.Update(getUserSetting);

        }

        // One SaveChanges writes the new payment and any settings change together, inside the open
        // transaction.
        await _dbContext.SaveChangesAsync();

        // Commit the transaction if both operations succeed
        await transaction.CommitAsync();

        // Prepare the success response
        response.status = 200;
        response.message = "Paymet Done successfully!";
        return response;  // Successfully processed
    }
    catch (Exception ex)
    {
        // Prepare the error response
        response.status = 500;
        response.message = ex.Message;
        response.data = null;
        return response;  // Return error and failure if something goes wrong
    }
}

    }
}

/*
 * Builds the super-admin views of client accounts and changes one account's payment flag, status
 * or plan. Getbilling and Gettrialusers join users to their payments, narrow the rows by name or
 * email, date and a paid flag or trial state, sort by extension date, and return one page wrapped
 * by _apiResponse. Getuserbyid uses a left join to fetch one client with an optional payment.
 * Edituserstatus runs inside one database transaction and takes one of three paths: flip a
 * payment's paid flag, set the status of a user without a UserId, or, for an account linked to
 * another user through UserId, pick a plan from that owner's payment and plans in a fixed service
 * rotation.
 */
using EzGoalTracker.Data;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Plan;
using EzGoalTracker.Dtos.User;
using EzGoalTracker.Models;
using EzGoalTracker.Services.Admin.PlanService.cs;
using EzGoalTracker.Utils.Enums.Permission;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.ExtensionMethod;
using EzGoalTracker.Utils.Helpers;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;
using System.Dynamic;
using System.Transactions;
using static EzGoalTracker.Utils.Helpers.ApiResponse;

namespace EzGoalTracker.Repositories.SuperAdmin.UsersRepository
{
    public partial class SuperAdminUserRepository : ISuperAdminUserRepository
    {
    
    public async Task<ExpandoObject> Getbilling(PaginationFilter filter, string Name, bool? Status, DateTime? StartDate, DateTime? EndDate)
    {
        // Inner join, so clients with no payment are left out and a client with several payments
        // yields one row per payment; Payments holds a single payment, not a collection.
        var query =
                           from u in _dbContext.Users
                           join p in _dbContext.Payments on u.Id equals p.UserId
                           where u.Type == UserType.Client
                           select new
                           {
                               Id = u.Id,
                               Name = u.Name,
                               Email = u.Email,
                               Phone = u.Phone,
                               SecondaryPhone = u.SecondaryPhone,
                               Address = u.Address,
                               ZipCode = u.ZipCode,
                               Status = u.Status,
                               Provider = u.Provider,

                               // Payment fields
                               Payments = new
                               {
                                   PaymentId = p.Id,
                                   PurchaseDate = p.PurchaseDate,
                                   Amount = p.Amount,
                                   PlanName = p.Plan.Name,
                                   ExpirationDate = p.ExpirationDate,
                                   ExtendDate = p.ExtendDate,
                                   IsPaid = p.IsPaid,
                                   Priority = p.Plan.Priority // ✅ Include priority in payment
                               }
                           };


                // Apply additional filtering if parameters are provided
                if (!string.IsNullOrEmpty(Name))
                {
                    // Matches without regard to case by lowering both sides, against name or
                    // email; e.g. "ann" matches the name "Joanne" or an email containing "ANN".
                    query = query.Where(u => u.Name.ToLower().Contains(Name.ToLower()) || u.Email.ToLower().Contains(Name.ToLower()));
                }

                if (StartDate != null && EndDate != null)
                {
                  query = query.Where(u => u.Payments.PurchaseDate.Year >= StartDate.Value.Year &&
                  u.Payments.PurchaseDate.DayOfYear >= StartDate.Value.DayOfYear &&
                   u.Payments.PurchaseDate.Year <= EndDate.Value.Year &&
                   u.Payments.PurchaseDate.DayOfYear <= EndDate.Value.DayOfYear);
                }
                else if (StartDate != null)
                {
                  query = query.Where(u => u.Payments.PurchaseDate.Year >= StartDate.Value.Year &&
                  u.Payments.PurchaseDate.DayOfYear >= StartDate.Value.DayOfYear);
                }
                else if (EndDate != null)
                {
                  query = query.Where(u => u.Payments.PurchaseDate.Year <= EndDate.Value.Year &&
                   u.Payments.PurchaseDate.DayOfYear <= EndDate.Value.DayOfYear);
                }

                if (Status != null)
                {
                    // IsPaid is stored as text, so the bool is turned into "True" or "False"
                    // before comparing.
                    query = query.Where(u => u.Payments.IsPaid == Status.Value.ToString());
                }

                // Users whose payment status differs from the requested one
                var expiredUsers = query.Where(p => p.Payments != null && p.Payments.IsPaid != Status.Value.ToString()).OrderByDescending(T => T.Payments.ExtendDate);

                // Pages the sorted rows with filter.PageNumber and filter.PageSize, then maps the
                // anonymous rows to PlanUserListDto.
                var responseExpiredUsers = (await expiredUsers.ToPaginatedListAsync(filter.PageNumber, filter.PageSize)).Adapt<object, PlanUserListDto>();

                return _apiResponse.SetResponse(true, ApiMessages.Fetchsuccess, responseExpiredUsers);

            }






    public async Task<ExpandoObject> Gettrialusers(PaginationFilter filter, string Name, bool? Status, DateTime? StartDate, DateTime? EndDate)
    {
        // Joins on email through the payment's UserClient navigation rather than on the user Id,
        // so payments are matched to clients by their email address.
        var query =
                              from u in _dbContext.Users
                              join p in _dbContext.Payments on u.Email equals p.UserClient.Email
                              where u.Type == UserType.Client
                              select new
                              {
                                  Id = u.Id,
                                  Name = u.Name,
                                  Email = u.Email,

                                  // Payment fields
                                  Payments = new
                                  {
                                      PaymentId = p.Id,

                                      ExtendDate = p.ExtendDate,
                                      Timezone = p.Timezone,
                                      PaymentMethod = p.PaymentMethod,
                                      Status = p.Status,
                                      SubscriptionDate = p.SubscriptionDate,
                                      ExpirationDate = p.ExpirationDate
                                  }
                              };


                // Apply additional filtering if parameters are provided
                if (!string.IsNullOrEmpty(Name))
                {
                    query = query.Where(u => u.Name.ToLower().Contains(Name.ToLower()) || u.Email.ToLower().Contains(Name.ToLower()));
                }

                if (StartDate != null && EndDate != null)
                {
                    query = query.Where(u => u.Payments.ExtendDate.Year >= StartDate.Value.Year && u.Payments.ExtendDate.DayOfYear >= StartDate.Value.DayOfYear &&
                     u.Payments.ExtendDate.Year <= EndDate.Value.Year && u.Payments.ExtendDate.DayOfYear <= EndDate.Value.DayOfYear);
                }
                else if (StartDate != null)
                {
                    query = query.Where(u => u.Payments.ExtendDate.Year >= StartDate.Value.Year && u.Payments.ExtendDate.DayOfYear >= StartDate.Value.DayOfYear);
                }
                else if (EndDate != null)
                {
                    query = query.Where(u => u.Payments.ExtendDate.Year <= EndDate.Value.Year && u.Payments.ExtendDate.DayOfYear <= EndDate.Value.DayOfYear);
                }


                // Free trial users by default, trial expired users in mode 2
                var expiredUsers = query;

                // DraftMode picks the trial state: 2 lists "Trial Expired" payments, and any other
                // value lists "Free Trial" payments.
                switch (filter.DraftMode)
                {
                    case 2: expiredUsers = expiredUsers.Where(u => u.Payments.Status == "Trial Expired"); break;
                    default: expiredUsers = expiredUsers.Where(u => u.Payments.Status == "Free Trial"); break;
                }

                // Newest extension date first, applied after the trial filter so the page is cut
                // from this order.
                expiredUsers = expiredUsers.OrderByDescending(p => p.Payments.ExtendDate);

                var responseExpiredUsers = (await expiredUsers.ToPaginatedListAsync(filter.PageNumber, filter.PageSize)).Adapt<object, PlanUserListDto>();

                return _apiResponse.SetResponse(true, ApiMessages.Fetchsuccess, responseExpiredUsers);
            }




        public async Task<ExpandoObject> Getuserbyid(Guid Id){

                // Left join keeps clients with no payment, giving Payments = null instead of
                // dropping the row; a client with several payments still produces several rows.
                var query =
        from u in _dbContext.Users
        join p in _dbContext.Payments on u.Email equals p.UserClient.Email into payments
        from p in payments.DefaultIfEmpty() // Left Join
        where u.Type == UserType.Client
        select new
        {
            Id = u.Id,
            Name = u.Name,
            Email = u.Email,
            Phone = u.Phone,
            SecondaryPhone = u.SecondaryPhone,
            Address = u.Address,
            ZipCode = u.ZipCode,
            Status = u.Status,
            Provider = u.Provider,

            // Payment fields (Nullable to avoid crashes)
            Payments = p == null ? null : new
            {
                PaymentId = p.Id,
                PurchaseDate = p.PurchaseDate,
                Amount = p.Amount,
                PlanName = p.Plan.Name,
                ExpirationDate = p.ExpirationDate,
                ExtendDate = p.ExtendDate,
                IsPaid = p.IsPaid
                
            }
        };



                // Filters the projected rows to the requested Id; only Client users are in the
                // query, so a non-client Id finds nothing.
                var expiredUsers = query.Where(u => u.Id == Id);

                // Takes a single row, so when the client has several payments only one of them is
                // returned; it is mapped to the User model for editing.
                var responseExpiredUsers = (await expiredUsers.FirstOrDefaultAsync()).Adapt<EzGoalTracker.Models.User>(); // for editing purpose
                 return _apiResponse.SetResponse(true, ApiMessages.Fetchsuccess, responseExpiredUsers);
            }


        
            



        
            /// <summary>
            /// Changes one account's payment flag, status or plan depending on what kind of account
            /// it is, all within one transaction.
            /// </summary>
            public async Task<ExpandoObject> Edituserstatus(EditstatususerDto editstatususerDto)
            {
              
                
            
                    // Each path below either commits or rolls back this transaction before
                    // leaving, and the catch block rolls back on any exception.
                    await using var transaction = await _dbContext.Database.BeginTransactionAsync();
                    try
                    {

                        // Users on monthly plans without a Stripe subscription
                        var PlanUserIds = await _dbContext.Plans
                            .Where(p => p.SubscriptionType == "Monthly"  && p.StripeSubscriptionId == null)
                            .Select(p => p.UserId)
                            .ToArrayAsync();

                        
                        // Looks up the edited account by primary key; the branches below depend on
                        // its Type, on whether it owns a monthly plan without a Stripe
                        // subscription, and on whether it has a UserId.
                        var userExists = await _dbContext.Users.FindAsync(editstatususerDto.Id);
                     // Client on such a plan: update the payment flag
                    if(userExists.Type == UserType.Client && PlanUserIds.Contains(userExists.Id)){
                    // The first payment found for this user gets the new paid flag; only clients
                    // whose Id appears as Plan.UserId on a qualifying monthly plan reach this
                    // branch.
                    var Payment =await _dbContext.Payments.Where(p => p.UserId == editstatususerDto.Id).FirstOrDefaultAsync();
                    Payment.IsPaid = editstatususerDto.isPaid;
                    _dbContext.Payments.Update(Payment);
                    await _dbContext.SaveChangesAsync();

                    await transaction.CommitAsync();
                    return _apiResponse.SetResponse(true, ApiMessages.Updatesuccess);
                    }
                    else if(!(userExists.UserId.HasValue)){

                    // Accounts without a UserId only get their status changed; the incoming Status
                    // is converted through its string form, so a name that UserStatuses lacks
                    // makes Enum.Parse throw and ends in the catch block.
                    var userstatususerDto = new EdituserstatususerDto
                    {
                        Id= editstatususerDto.Id,
                        Status = Enum.Parse<UserStatuses>(editstatususerDto.Status.ToString())
                    };
                     // Writes the DTO's Id and Status to the user row with that Id.
                     await _dbContext.Users.Where(p=>p.Id==userstatususerDto.Id).UpdateFromAsync(userstatususerDto);
                        
                    await transaction.CommitAsync();
                    return _apiResponse.SetResponse(true, ApiMessages.Updatesuccess, userstatususerDto);
                    }


// Fixed service order that drives the plan rotation below; a plan takes part only if its name
// equals one of these, ignoring case.
var availableServices = new List<string>{ "Default", "Import/Export", "Promotional Email", "Google Drive", "AI Tools" };
// From here the account is linked to another user: that owner's ActivePlanId, payments and PlanId
// decide the plan, while the update below targets the edited account itself.
var UserId = userExists.UserId.Value;

// Get the user's existing assigned plan
var Userresponse = await _dbContext.Users.Where(p => p.Id == userExists.UserId).Select(p=> new {
    Permissions = new {
        ActivePlanId = p.ActivePlanId
    }
}).FirstOrDefaultAsync();

// Retrieve user's latest payment
var userPayment = await _dbContext.Payments
    .Where(p => p.UserId == userExists.UserId)
    .OrderByDescending(p => p.IsPaid == "True") // Prioritize paid payments
    .ThenByDescending(p => p.ExpirationDate)  // Then sort by ExpirationDate
    .FirstOrDefaultAsync();
// All plans, highest Priority first, so AvailablePlan is the top-priority plan, used as a fallback
// when the rotation yields nothing.
var plans = await (from p in _dbContext.Plans
                   orderby p.Priority descending // Higher priority first
                   select p).ToListAsync();
// Plan with the highest priority
var AvailablePlan = plans.FirstOrDefault();

// Check if payment exists and is still valid
if (userPayment == null || (userPayment.IsPaid == "True" && userPayment.ExpirationDate < DateTime.UtcNow))
{
    // If trial ended or payment missing, assign a trial expired plan
    var trialPlan = await _dbContext.Plans
        .Where(p => p.IsActive && p.SubscriptionType == "Trial Ends")
        .OrderByDescending(p => p.Priority)
        .FirstOrDefaultAsync();

    // No owner payment, or a paid one past its ExpirationDate in UTC, sets the account to
    // Terminated with the highest-priority active "Trial Ends" plan, or no plan if none exists.
    // The payment checked is a paid one with the latest expiry whenever any is paid, and an unpaid
    // payment never takes this path.
    var response1Dto = new Response1Dto
    {
        PaymentId = null,
        PlanId = trialPlan?.Id,
        Id = userExists.Id,
        status = Enum.Parse<UserStatuses>("Terminated") // Trial expired
    };
    await _dbContext.Users.Where(p => p.Id == userExists.Id).UpdateFromAsync(response1Dto);
    await transaction.CommitAsync();
    return _apiResponse.SetResponse(true, ApiMessages.Updatesuccess);
}

// The owner's active plan; it is the last fallback for PlanId and must exist or the request is
// rejected below.
var userPlan = await _dbContext.Plans
    .Where(p => p.Id == Userresponse.Permissions.ActivePlanId)
    .FirstOrDefaultAsync();

// Gives each plan its position in availableServices, or int.MaxValue when its name is not a
// service; e.g. a plan named "google drive" gets 3.
var planDtoIndexId = plans
    .GroupBy(p => p.Id)
    .Select(g => new
    {
        PlanId = g.Key,
        Index = availableServices.FindIndex(s =>
            s.Equals(g.First().Name, StringComparison.OrdinalIgnoreCase)) != -1
            ? availableServices.FindIndex(s =>
                s.Equals(g.First().Name, StringComparison.OrdinalIgnoreCase))
            : int.MaxValue
    })
    .ToList();

// The owner's current PlanId marks where the rotation currently stands.
var currentPlanId = await _dbContext.Users
    .Where(p => p.Id == UserId)
    .Select(u => u.PlanId)
    .FirstOrDefaultAsync();
var currentPlanDtoIndexId = planDtoIndexId.FirstOrDefault(p => p.PlanId == currentPlanId);

// Both the owner's current plan and active plan must be found; otherwise the transaction is rolled
// back and ObjectNotFound is raised with status 400.
if (currentPlanDtoIndexId == null || userPlan == null)
{
    await transaction.RollbackAsync();
    throw new ApiException(ApiMessages.ObjectNotFound, 400);
}

// Plans that match one of the services, in service order
var availableServicesIds = planDtoIndexId.Where(u => u.Index != int.MaxValue).OrderBy(u => u.Index).ToArray();

// Without any plan named after a service there is nothing to rotate through, so the request is
// rejected.
if (!availableServicesIds.Any())
{
    await transaction.RollbackAsync();
    throw new ApiException(ApiMessages.ObjectNotFound, 400);
}

// Get currently assigned UserPlanIndex
var currentIndex = availableServicesIds
    .FirstOrDefault(index => index.PlanId == currentPlanDtoIndexId.PlanId)?.Index;

Guid? PlanId;
// Picks the next service plan. With no current service plan, it starts at the first one. A current
// index equal to the last array position wraps to the first. Otherwise it takes the plan whose
// index is one higher. E.g. with all five services as plans, "Promotional Email" (2) moves to
// "Google Drive" (3) and "AI Tools" (4) wraps to "Default" (0).
if (currentIndex == null && availableServicesIds.Any())
{
    PlanId = (Guid?)availableServicesIds.First().PlanId; // Assign first available service
}
else if (currentIndex == availableServicesIds.Length - 1)
{
    PlanId =(Guid?)availableServicesIds[0].PlanId; // Loop back to start
}
else
{
    // When no plan has the next index this gives null, leaving the choice to the fallbacks below.
    PlanId = (Guid?)availableServicesIds.LastOrDefault(p => p.Index == currentIndex + 1)?.PlanId;
}

// Assign a new valid active plan
if (AvailablePlan != null && PlanId == null)
{
    // Fallback order: the top-priority plan first, then the owner's active plan.
    PlanId = AvailablePlan.Id; 
}else if(PlanId == null){
    PlanId = userPlan.Id;
}

// Stores the owner's chosen payment Id and the new PlanId on the edited account. The status comes
// from that payment's Status text, or "Active" when it is null. Text that is not a UserStatuses
// name throws into the catch block.
var response2Dto = new Response2Dto
{
    PaymentId = userPayment.Id,
    PlanId = PlanId,
    Id = userExists.Id,
    status = Enum.Parse<UserStatuses>(userPayment.Status ?? "Active")
};

await _dbContext.Users.Where(p => p.Id == userExists.Id).UpdateFromAsync(response2Dto);
await transaction.CommitAsync();
return _apiResponse.SetResponse(true, ApiMessages.Updatesuccess);

                    }
                    catch (Exception ex)
                    {
                        await transaction.RollbackAsync();
                        // Any exception reaching here is rethrown as an ApiException with status
                        // 404, carrying the inner exception's message when there is one.
                        throw new ApiException(ex.InnerException?.Message ?? ex.Message, 404);
                    }
                }
            }

}

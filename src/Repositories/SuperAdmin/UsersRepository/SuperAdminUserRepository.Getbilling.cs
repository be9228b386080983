/*
 * Builds the paged billing list for a super-admin screen. It takes the caller's user id from the
 * JWT and requires that caller to have a saved timezone. It then loads every top-level user with a
 * purchased payment and attaches each one's latest purchased payment, with its dates shifted to
 * the caller's local time. Filtering by name, purchase date range and status runs in memory on the
 * loaded list, which is then paged and wrapped with paging metadata. Every path, including caught
 * exceptions, returns an ExpandoObject with status, message and data.
 */
using AutoMapper;
using EzGoalTracker.Models;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Global;
using Microsoft.EntityFrameworkCore;
using System.Dynamic;
using Serilog;
using EzGoalTracker.Utils.Enums;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Utils.Enums.Users;

namespace EzGoalTracker.Repositories.SuperAdmin.UsersRepository
{
    public partial class SuperAdminUserRepository : ISuperAdminUserRepository
    {
        public async Task<ExpandoObject> Getbilling(PaginationFilter filter, string Name, bool? Status, DateTime? StartDate, DateTime? EndDate)
        {
            dynamic result = new ExpandoObject();
            try
            {
                Guid validUserId;
                // The id must parse as a Guid before any database lookup; otherwise the method
                // returns 400 at once.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out validUserId))
                {
                    Log.Error("\n\n Getbilling Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    result.status = 400;
                    result.message = "Invalid user ID format!";
                    result.data = null;
                    return result;
                }
                var user = await _dbContext.Users.FindAsync(validUserId);
                if (user == null)
                {
                    Log.Error($"\n\n Getbilling User not found with ID: {validUserId}");
                    result.status = 404;
                    result.message = "User not found!";
                    result.data = null;
                    return result;
                }
                // The caller's timezone drives every date conversion below, so a missing one stops
                // the request with 400 instead of returning mixed UTC and local times.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n Getbilling User found with ID {validUserId}, but timezone is missing.");
                    result.status = 400;
                    result.message = "Time Zone is required! Please save your timezone from profile update.";
                    result.data = null;
                    return result;
                }
                // ToArray runs this query right away, so the outer query below receives a fixed id
                // list for its Contains check.
                var PlanUserIds = _dbContext.Payments.Where(u => u.PayementType == GlobalEnums.PayementType.Purchased).Select(s => s.UserId).ToArray();
                // Sub-users (non-null ParentId) and the super admin are excluded. Dates are
                // localized with the requesting user's timezone, not each listed user's. The final
                // ToList loads the whole set, so all later filters and paging work in memory.
                var users = _dbContext.Users.Include(u => u.Payments).Where(u => PlanUserIds.Contains(u.Id) && u.ParentId == null && u.Id != SuperAdminData.SuperAdmin_Key).Include(g => g.Payments)
                   .Select(u => new
                   {
                       u.Id,
                       u.Name,
                       u.Email,
                       u.PhoneNumber,
                       u.Address,
                       u.Country,
                       u.City,
                       u.ZipCode,
                       u.ProfilePicture,
                       u.Status,
                       Payments = u.Payments.Any(p => p.PayementType == GlobalEnums.PayementType.Purchased)
                                  ? u.Payments.Where(p => p.PayementType == GlobalEnums.PayementType.Purchased)
                                     .OrderByDescending(p => p.PurchaseDate)
                                     .Select(p => new
                                     {
                                         p.Id,
                                         p.InvoiceId,
                                         PurchaseDate = p.PurchaseDate != null && user.TimeZone != null
                                             ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, (DateTime)p.PurchaseDate)
                                             : p.PurchaseDate,
                                         ExpiryDate = p.ExpiryDate != null && user.TimeZone != null && p.PlanId == GlobalPlanData.PremiumPlan_Key
                                             ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, (DateTime)p.ExpiryDate).ToString()
                                             : (p.PlanId == GlobalPlanData.FreePlan_Key
                                                ? "Lifetime"
                                                : ((DateTime)p.ExpiryDate).ToString()),
                                         Amount = p.Amount,
                                         IsPaid = p.IsPaid.ToString(),
                                         CreatedAt = p.CreatedAt != null && user.TimeZone != null
                                             ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, (DateTime)p.CreatedAt)
                                             : p.CreatedAt,
                                         UpdatedAt = p.UpdatedAt != null && user.TimeZone != null
                                             ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, (DateTime)p.UpdatedAt)
                                             : p.UpdatedAt,
                                         PlanDescription = p.Plan.Description,
                                         PlanTenure = (int)Math.Ceiling(double.Parse(((double)p.Plan.Duration/30.436875).ToString())), // get approx months
                                     })
                                     .FirstOrDefault()
                                  : null,
                       u.CreatedAt
                   })
                   .OrderByDescending(c => c.CreatedAt).ToList();
                // In memory, Contains is an ordinal, case-sensitive match, so "ann" does not match
                // "Ann".
                if (!string.IsNullOrEmpty(Name))
                {
                    users = users.Where(x => x.Name.Contains(Name)).ToList();
                }
                // The date filters compare against the latest purchase date after localization, so
                // bounds are read in the caller's local time. Every listed user has a purchased
                // payment, so Payments is set for each row.
                if (StartDate != null && EndDate == null)
                {
                    users = users.Where(x => x.Payments.PurchaseDate >= StartDate).ToList();
                }
                if (StartDate == null && EndDate != null)
                {
                    users = users.Where(x => x.Payments.PurchaseDate <= EndDate).ToList();
                }
                if (StartDate != null && EndDate != null)
                {
                    users = users.Where(x => x.Payments.PurchaseDate >= StartDate && x.Payments.PurchaseDate <= EndDate).ToList();
                }
                // True keeps only Active users. False removes only InPreSignup users and keeps
                // every other status, including Active.
                if (Status != null)
                {
                    if (Status == true)
                    {
                        users = users.Where(x=>x.Status == UserStatuses.Active).ToList();
                    }
                    else
                    {
                        // If Status is false, filter the users based on the array of IDs
                        Guid[] arraysIds = users.Where(x => x.Status == UserStatuses.InPreSignup).Select(a => a.Id).ToArray();
                        users = users.Where(u => !arraysIds.Contains(u.Id)).ToList();
                    }
                }
                // The total is counted after filtering and before paging, so it reflects all
                // matching rows and not just the current page.
                var totalrecords = users.Count();
                // Page numbers start at 1. For example, PageNumber 3 with PageSize 10 skips 20
                // rows and takes rows 21 to 30.
                var data = users.Skip((filter.PageNumber - 1)
                      * filter.PageSize).Take(filter.PageSize).ToList();
                var filters = new PaginationFilter(filter.PageNumber, filter.PageSize);
                // The helper's result supplies the page size, total count, page count and
                // previous/next flags copied into the response below.
                var billing = PaginationHelper.CreatePagedReponse(data, filters, totalrecords);
                result.status = 200;
                result.message = "Billings list";
                result.data = new
                {
                    billing = billing.Data,
                    page = filter.PageNumber,
                    perpage = billing.PageSize,
                    totalrecords = billing.totalCount,
                    totalpages = billing.totalPages,
                    hasprevpage = billing.hasPrevious,
                    hasnextpage = billing.hasNext,
                };
            }
            catch (Exception ex)
            {
                // The exception message is passed back to the caller as the response message.
                result.status = 500;
                result.message = ex.Message;
                result.data = null;
            }
            return result;

        }
    }
}

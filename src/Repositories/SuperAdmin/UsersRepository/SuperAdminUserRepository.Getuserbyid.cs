/*
 * Builds the super-admin view of one user. It first checks that the caller's token carries a GUID
 * user ID, then runs a single EF Core projection that combines profile fields, the latest payment,
 * a derived account type and a per-payment transaction list. Results come back in an ExpandoObject
 * with status, message and data members, using 200, 400, 404 or 500. Plan decisions compare
 * payment PlanIds with the premium and free plan keys in GlobalPlanData.
 */
using System.Dynamic;
using Microsoft.EntityFrameworkCore;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.ObjectStorage;


namespace EzGoalTracker.Repositories.SuperAdmin.UsersRepository
{
    public partial class SuperAdminUserRepository : ISuperAdminUserRepository
    {
        // Gets a single user's profile, plan and payment history
        public async Task<ExpandoObject> Getuserbyid(Guid Id)
        {
            // Every return path sets the same three members (status, message and data), so callers
            // can read them the same way whether or not the lookup succeeded.
            dynamic response = new ExpandoObject();
            try
            {
                Guid requesterId;
                var tokenId = _jwtToken.ExtractUserId();

                // A token ID that does not parse as a GUID ends the request here, before any
                // database query runs.
                if (!Guid.TryParse(tokenId, out requesterId)) {
                    Serilog.Log.Error("\n\n AdminGetuserbyid Invalid GUID in the token: " + tokenId);
                    // The 400 reflects a malformed token value, not a problem with the Id
                    // argument.
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // Stage 1: Fetch user with Plan + Payments (EF Core DB)
                var user = await _dbContext.Users
                    .Include(u => u.Payments)
                    .Where(u => u.Id == Id)
                    .Select(u => new
                    {
                        Id = u.Id,
                        Name = u.Name,
                        Email = u.Email,
                        PhoneNumber = u.PhoneNumber,
                        Address = u.Address,
                        Country = u.Country,
                        City = u.City,
                        ZipCode = u.ZipCode,
                        ProfilePicture = !string.IsNullOrEmpty(u.ProfilePicture)
                            ? _objectStorageService.GetObject(u.ProfilePicture, 30)
                            : null,
                        Status = u.Status,
                        TimeZone = !String.IsNullOrEmpty(u.TimeZone) ? TimeLocalization.GetTimeZoneStandardName(u.TimeZone) : "",
                        CreatedAt = u.CreatedAt,
                        payment = u.Payments.Any()
                            ? u.Payments
                                .OrderByDescending(p => p.CreatedAt)
                                .Select(p => new
                                {
                                    Id = p.Id,
                                    Name = p.Plan.Name
                                }).FirstOrDefault()
                            : null,
                        accounttype = u.Payments.Any()
                            ? (u.Payments.OrderByDescending(p => p.CreatedAt).Select(p => p.ExpiryDate).FirstOrDefault().Date >= DateTime.UtcNow.Date) && u.Payments.OrderByDescending(p => p.CreatedAt).Select(p => p.PlanId).FirstOrDefault() == GlobalPlanData.PremiumPlan_Key
                                ? _dbContext.Plans.Where(prjplan => prjplan.Id == GlobalPlanData.PremiumPlan_Key).FirstOrDefault().Name
                                : _dbContext.Plans.Where(prjplan => prjplan.Id == GlobalPlanData.FreePlan_Key).FirstOrDefault().Name
                            : _dbContext.Plans.Where(prjplan => prjplan.Id == GlobalPlanData.FreePlan_Key).FirstOrDefault().Name,

                        // check if payment and date_yyyy_dd_m valid
                        accounttypestatus = u.Payments.Any()
                            ? (u.Payments.OrderByDescending(p => p.CreatedAt).Select(p => p.ExpiryDate).FirstOrDefault().Date >= DateTime.UtcNow.Date) && u.Payments.OrderByDescending(p => p.CreatedAt).Select(p => p.PlanId).FirstOrDefault() == GlobalPlanData.PremiumPlan_Key
                                ? true
                                : false
                            : false,

                        recenttransactions = u.Payments.Any()
                            ? u.Payments
                                .OrderByDescending(p => p.CreatedAt)
                                .Select(t => new
                                {
                                    tid = t.Id,
                                    PurchaseDate = t.PurchaseDate,
                                    ExpiryDate = t.ExpiryDate,
                                    Amount = t.PlanId == GlobalPlanData.FreePlan_Key ? "0.00" : (t.Amount).ToString(),
                                    status = u.Payments.Any(record => record.CreatedAt > t.CreatedAt) ? "Expired" : t.PlanId == GlobalPlanData.PremiumPlan_Key && t.IsPaid == true ? "Paid" : t.PlanId == GlobalPlanData.PremiumPlan_Key && t.IsPaid == false ? "UnPaid" : "Free"
                                }).ToList()
                            : null,
                    })
                    .FirstOrDefaultAsync();

                // FirstOrDefaultAsync yields null when no user row has the requested Id, and that
                // case is reported as 404 with no data.
                if (user == null)
                {
                    response.status = 404;
                    response.message = "user not found";
                    response.data = null;
                    return response;
                }

                // In the returned data, accounttype is the premium plan's name only when the most
                // recent payment by CreatedAt uses the premium key and its ExpiryDate date is
                // today or later in UTC. Otherwise it is the free plan's name; for example, a
                // premium payment that expired yesterday gives the free name. accounttypestatus is
                // true in exactly the premium case. In recenttransactions, any payment with a
                // later-created sibling is marked Expired, so only the newest one can show Paid,
                // UnPaid or Free.
                response.status = 200;
                response.message = "user found";
                // The projection is wrapped in an anonymous object, so data exposes a single user
                // member rather than the profile fields directly.
                response.data = new
                {
                    user
                };
                return response;
            }
            catch (Exception ex)
            {
                // Any exception, including a database failure, is logged and reported as 500 with
                // a generic message.
                Serilog.Log.Error(ex, "\n\n AdminGetuserbyid failed to fetch user: " + Id);
                // Data stays null on failure, matching the 400 and 404 paths.
                response.status = 500;
                response.message = "An error occurred while fetching the user.";
                response.data = null;
                return response;
            }
        }
    }
}

/*
 * Returns a paged list of top-level accounts that have a trial payment, for a caller identified
 * from the JWT. The caller's id is checked and their saved time zone is required; otherwise an
 * error status and message come back in place of data. The database query loads every matching
 * account with its newest trial payment, ordered by account creation date, newest first. Name,
 * date and trial-status filters then run in memory before counting and paging. Every outcome,
 * including exceptions, is returned as an ExpandoObject with status, message and data fields.
 */
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using System.Security.Cryptography;
using BCrypt.Net;
using AutoMapper;
using EzGoalTracker.Utils.Global;
using Serilog;
using Google.Apis.Auth.OAuth2;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Models;
using Amazon.S3;
using Amazon.S3.Transfer;
using System.Dynamic;
using EzGoalTracker.Utils.Wrappers;
using EzGoalTracker.Utils.Enums;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Dtos.PaginationDto;
namespace EzGoalTracker.Repositories.SuperAdmin.UsersRepository
{
    public partial class SuperAdminUserRepository : ISuperAdminUserRepository
    {
        /// <summary>
        /// Name, Status, StartDate and EndDate are each optional; a null or empty value skips that
        /// filter.
        /// </summary>
        public async Task<ExpandoObject> Gettrialusers(PaginationFilter filter, string Name, bool? Status, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                dynamic data = new ExpandoObject();
                // Deserialize JWT token to recover the user Id
                Guid userid;
                // A token whose user id is not a GUID returns 400 before any database access.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out userid))
                {
                    Log.Error($"\n\n Getbilling Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    data.status = (int)StatusCodes.Status400BadRequest;
                    data.message = "Invalid user ID format!";
                    data.data = null;

                    return data;
                }

                // Fetch user details based on the provided ID
                var user = await _dbContext.Users.FindAsync(userid);

                // Check if the user exists
                if (user == null)
                {
                    Log.Error($"\n\n Getbilling User not found with ID: {userid}");
                    data.status = (int)StatusCodes.Status404NotFound;
                    data.message = "User not found!";
                    data.data = null;

                    return data;
                }

                // Check if user timeZone not found
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    // The caller's time zone is required because every trial date in the result is
                    // converted into the caller's zone, not into each listed account's own zone.
                    Log.Warning($"\n\n Getbilling User found with ID {userid}, but timezone is missing.");
                    data.status = (int)StatusCodes.Status400BadRequest;
                    data.message = "Time Zone is required! Please save your timezone from profile update.";
                    data.data = null;

                    return data;
                }

                // Runs as its own query and loads the ids into memory, so the next query receives
                // them as a fixed set; duplicate ids are harmless because the set is only used
                // with Contains.
                var PlanUserIds = _dbContext.Payments
                    .Where(u => u.PayementType == GlobalEnums.PayementType.Trial)
                    .Select(s => s.UserId)
                    .ToArray();

                // Keeps accounts with no ParentId and excludes SuperAdmin_Key. Payments becomes
                // the single newest trial by PurchaseDate, not a list. Status is "Free Trial" only
                // when the expiry day is today or later in UTC and the trial is unpaid. For
                // example, an unpaid trial expiring yesterday reads "Trial Expired". The final
                // ToList loads every matching row, so all later filters run in memory.
                var query = _dbContext.Users
                    .Include(u => u.Payments)
                    .Where(u => PlanUserIds.Contains(u.Id) && u.ParentId == null && u.Id != SuperAdminData.SuperAdmin_Key).Include(g => g.Payments)
                    .Select(u => new
                    {
                        u.Id,
                        u.Name,
                        u.Email,
                        Payments = u.Payments.Any(p => p.PayementType == GlobalEnums.PayementType.Trial) // Null if no trial exists
                        ? u.Payments
                            .Where(p => p.PayementType == GlobalEnums.PayementType.Trial)
                            .OrderByDescending(p => p.PurchaseDate)
                            .Select(p => new
                            {
                                p.Id,
                                ExtendDate = p.PurchaseDate != null && user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, p.PurchaseDate) : p.PurchaseDate,
                                ExpiryDate = p.ExpiryDate != null && user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, p.ExpiryDate) : p.ExpiryDate,
                                Status = p.ExpiryDate != null && p.ExpiryDate.Date >= DateTime.UtcNow.Date && !p.IsPaid
                                    ? "Free Trial" : "Trial Expired",
                                IsPaid = p.IsPaid.ToString(),
                                CreatedAt = p.CreatedAt != null && user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, p.CreatedAt) : p.CreatedAt,
                                UpdatedAt = p.UpdatedAt != null && user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, p.UpdatedAt) : p.UpdatedAt
                            })
                            .FirstOrDefault()
                        : null,
                        u.CreatedAt
                    })
                    .OrderByDescending(c => c.CreatedAt).ToList();

                if (!string.IsNullOrEmpty(Name))
                {
                    // In-memory string.Contains is ordinal and case-sensitive, so "ann" does not
                    // match "Anna".
                    query = query.Where(u => u.Name.Contains(Name)).ToList();
                }

                // Dates are compared by day only. StartDate alone checks ExtendDate (the converted
                // purchase date), EndDate alone checks ExpiryDate, and both together require the
                // trial to fall inside that window.
                if (StartDate.HasValue && !EndDate.HasValue)
                {
                    query = query.Where(u => u.Payments.ExtendDate.Date >= StartDate.Value.Date).ToList();
                }
                else if (!StartDate.HasValue && EndDate.HasValue)
                {
                    query = query.Where(u => u.Payments.ExpiryDate.Date <= EndDate.Value.Date).ToList();
                }
                else if (StartDate.HasValue && EndDate.HasValue)
                {
                    query = query.Where(u => u.Payments.ExtendDate.Date >= StartDate.Value.Date && u.Payments.ExpiryDate.Date <= EndDate.Value.Date).ToList();
                }

                if (Status.HasValue)
                {
                    // True keeps active trials and false keeps expired ones; a null Status keeps
                    // both.
                    if (Status.Value)
                    {
                        // Filter users where Status is "Free Trial"
                        query = query.Where(u => u.Payments.Status == "Free Trial").ToList();
                    }
                    else
                    {
                        // Filter users where Status is "Trial Expired"
                        query = query.Where(u => u.Payments.Status == "Trial Expired").ToList();
                    }
                }

                // Counted after filtering but before paging, so the total covers every page.
                var TotalRecords = query.Count();

                // With PageNumber 3 and PageSize 10, the first 20 records are skipped and records
                // 21 to 30 are returned.
                var billingList = query
                    .Skip((filter.PageNumber - 1) * filter.PageSize)
                    .Take(filter.PageSize)
                    .ToList();

                var validFilter = new PaginationFilter(filter.PageNumber, filter.PageSize);
                var pagedBillings = PaginationHelper.CreatePagedReponse(billingList, validFilter, TotalRecords);

                data.status = (int)StatusCodes.Status200OK;
                data.message = "Billings list";
                // The page number comes from the request filter, while the other paging values
                // come from the paged response.
                data.data = new
                {
                    pagedBillings.Data,
                    filter.PageNumber,
                    pagedBillings.PageSize,
                    pagedBillings.totalCount,
                    pagedBillings.totalPages,
                    pagedBillings.hasPrevious,
                    pagedBillings.hasNext
                };

                return data;
            }
            catch (Exception ex)
            {
                // Any exception becomes a 500 whose message is the exception text; nothing is
                // logged here.
                dynamic data = new ExpandoObject();
                data.status = (int)StatusCodes.Status500InternalServerError;
                data.message = ex.Message;
                data.data = null;

                return data;
            }
        }
    }
}

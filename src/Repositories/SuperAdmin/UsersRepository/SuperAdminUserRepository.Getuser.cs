/*
 * Returns a paged list of top-level user accounts, each with its current plan name, for the caller
 * named in the JWT. It reads the caller's id from the token and loads that user, whose time zone
 * is required. It then loads every user without a parent, except the super-admin id, into memory
 * and shifts their timestamps to the caller's zone. Name or email, status and created-date filters
 * run next, then paging. Every outcome, exceptions included, comes back as an object with status,
 * message and data members instead of being thrown.
 */
using AutoMapper;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Models;
using EzGoalTracker.Services;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Wrappers;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System;
using System.Dynamic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Threading.Tasks;

namespace EzGoalTracker.Repositories.SuperAdmin.UsersRepository
{
    public partial class SuperAdminUserRepository : ISuperAdminUserRepository
    {
        public async Task<ExpandoObject> Getuser(PaginationFilter filter, string? NameOrEmail, UserStatuses? Status, DateTime? StartDate, DateTime? EndDate)
        {
            // Built as dynamic so status, message and data can be added at runtime, which lets the
            // success and error paths share one return shape.
            dynamic response = new ExpandoObject();
            try
            {
                Guid UserId;
                // A token id that does not parse as a Guid stops here with 400 before any database
                // call.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error($"\n\n AdminGetuser Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = 400;
                    response.message = $"Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // FindAsync looks up the caller by primary key; this record only supplies the time
                // zone used below.
                var user = await _dbContext.Users.FindAsync(UserId);

                if (user is null)
                {
                    Log.Error($"\n\n AdminGetuser User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = $"User not found!";
                    response.data = null;
                    return response;
                }

                // A null or empty zone returns 400, so past this point the conversions always have
                // a zone to use.
                if (user.TimeZone is null || string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n AdminGetuser User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = $"Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // ToList loads every matching user with payments, plans and settings, so all later
                // filtering and paging run in memory over the full set.
                var userList = _dbContext.Users.Include(g => g.Payments).ThenInclude(p => p.Plan)
                                                .Include(g => g.UserSetting)
                                                .Where(u => u.ParentId == null && u.Id != SuperAdminData.SuperAdmin_Key)
                                                .OrderByDescending(u => u.CreatedAt).ToList();

                // The loaded entities' timestamps are overwritten with caller-local values, so the
                // date filters below compare local dates, not UTC ones.
                userList.ForEach(x => {
                    x.CreatedAt = user.TimeZone is not null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.CreatedAt) : x.CreatedAt;
                    x.UpdatedAt = user.TimeZone is not null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.UpdatedAt) : x.UpdatedAt;
                });

                if (!string.IsNullOrEmpty(NameOrEmail))
                {
                    // The match is case-insensitive and on substrings, so "ann" matches a name of
                    // "Joanna" or an email containing "ANN".
                    userList = userList.Where(u => u.Name.ToLower().Contains(NameOrEmail.ToLower()) || u.Email.ToLower().Contains(NameOrEmail.ToLower())).ToList();
                }

                if (Status is not null)
                {
                    var ustatus = (UserStatuses)Status;
                    userList = userList.Where(u => u.Status == ustatus).ToList();
                }

                // Only .Date is compared, so the range is inclusive: a user created at 23:30 local
                // on the end day still matches.
                if (StartDate is not null && EndDate is null)
                {
                    userList = userList.Where(t => t.CreatedAt.Date >= StartDate.Value.Date).ToList();
                }

                if (StartDate is null && EndDate is not null)
                {
                    userList = userList.Where(t => t.CreatedAt.Date <= EndDate.Value.Date).ToList();
                }

                if (StartDate is not null && EndDate is not null)
                {
                    userList = userList.Where(t => t.CreatedAt.Date >= StartDate.Value.Date
                                                && t.CreatedAt.Date <= EndDate.Value.Date).ToList();
                }

                // The count is taken after filtering but before paging, so it covers all pages and
                // feeds the page totals.
                var totalCount = userList.Count();

                #region Mapping...
                // Plan names are read once by their fixed keys; if either plan row is absent, the
                // exception goes to the catch block as a 500.
                var FreePlanName = _dbContext.Plans.Where(prjplan => prjplan.Id == GlobalPlanData.FreePlan_Key).FirstOrDefault().Name;
                var PremiumPlanName = _dbContext.Plans.Where(prjplan => prjplan.Id == GlobalPlanData.PremiumPlan_Key).FirstOrDefault().Name;
                #endregion
                var validFilter = new PaginationFilter(filter.PageNumber, filter.PageSize);

                // The offset is (page - 1) * size, so page 3 with size 10 skips 20 rows and takes
                // 10. Plan names come from the latest payment by CreatedAt: if its expiry date is
                // today or later (UTC date) and its plan is the premium key, the premium name is
                // used; otherwise the free name is. CurrentPackage is null when there are no
                // payments.
                var data = userList is not null ? userList
                                       .Skip((validFilter.PageNumber - 1) * validFilter.PageSize)
                                       .Take(validFilter.PageSize)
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
                                             u.CreatedAt,
                                             CurrentPackage = !u.Payments.Any() ? null : u.Payments.OrderByDescending(p => p.CreatedAt).Select(p => new
                                             {
                                                 p.Id,
                                                 CurrentPlanName = (u.Payments.OrderByDescending(m => m.CreatedAt).Select(o => o.ExpiryDate).FirstOrDefault().Date >= DateTime.UtcNow.Date) ?
                                                                   (u.Payments.OrderByDescending(s => s.CreatedAt).Select(t => t.PlanId).FirstOrDefault()
                                                                       == GlobalPlanData.PremiumPlan_Key ? PremiumPlanName : FreePlanName) : FreePlanName
                                             }).FirstOrDefault(),
                                             ActivePlanName = (u.Payments.Any() && (u.Payments.OrderByDescending(p => p.CreatedAt).Select(p => p.ExpiryDate).FirstOrDefault().Date >= DateTime.UtcNow.Date)) ?
                                                               (u.Payments.OrderByDescending(p => p.CreatedAt).Select(p => p.PlanId).FirstOrDefault()
                                                                   == GlobalPlanData.PremiumPlan_Key ? PremiumPlanName : FreePlanName) : FreePlanName,
                                         }).ToList() : null;

                // The helper wraps the current page with the filter and the pre-paging total to
                // produce the page metadata read below.
                var pagedResponse = PaginationHelper.CreatePagedReponse(data, validFilter, totalCount);

                response.status = 200;
                response.message = $"Users list";
                // PageNumber is echoed from the incoming filter, while size and totals come from
                // the paged response.
                response.data = new
                {
                    pagedResponse.Data,
                    filter.PageNumber,
                    pagedResponse.PageSize,
                    pagedResponse.totalCount,
                    pagedResponse.totalPages,
                    pagedResponse.hasPrevious,
                    pagedResponse.hasNext
                };
                return response;
            }
            catch (Exception ex)
            {
                // Any exception becomes a 500 whose message is the exception text, with data set
                // to null.
                response.status = 500;
                response.message = ex.Message;
                response.data = null;
                return response;
            }
        }
    }
}

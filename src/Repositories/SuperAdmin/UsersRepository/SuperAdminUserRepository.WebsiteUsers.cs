/*
 * Lists and looks up users who are not sub-accounts, reading them through the shared database
 * context and mapping each one to a GetWebsiteUsersResponse. The list query starts from an ordered
 * base set, narrows it by the optional filters, counts the matches, fetches one page and passes it
 * to the response handler's pagination.
 */
using AutoMapper;
using EzGoalTracker.Database;
using EzGoalTracker.Dtos;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.WebsiteUsersDto;
using EzGoalTracker.Models;
using EzGoalTracker.Repositories.CEO.AdminUsersRepository;
using Microsoft.EntityFrameworkCore;
using System.Dynamic;

namespace EzGoalTracker.Repositories.SuperAdmin.UsersRepository
{
    public partial class SuperAdminUserRepository : ISuperAdminUserRepository
    {

        public async Task<ExpandoObject> GetAllWebsiteUsers(PaginationFilter filter, string? Name, DateTime? StartDate, DateTime? EndDate, bool? Status)
        {
            // Keeps active non-sub-account users that have no refresh token unexpired at query
            // time; ordering by Id keeps page contents stable between requests.
            IQueryable<User> users = _dbContext.Users
            .Where(usr => !usr.IsSubAccount
                && usr.IsActive
                && !_dbContext.RefreshTokens.Any(rt => rt.UserId == usr.Id && rt.ExpiresAt > DateTime.UtcNow))
            .OrderBy(usr => usr.Id);

            if (!string.IsNullOrEmpty(Name))
            {
                // Matching the combined "First Last" form lets a search such as "Ann Lee" find a
                // user whose name spans both fields.
                users = users.Where(usr =>
                    usr.FirstName.Contains(Name) ||
                    usr.LastName.Contains(Name) ||
                    (usr.FirstName + " " + usr.LastName).Contains(Name));
            }

            if (StartDate is not null)
            {
                // Both date bounds are inclusive and may be given alone or together.
                users = users.Where(usr => usr.CreateDate >= StartDate.Value);
            }
            if (EndDate is not null)
            {
                users = users.Where(usr => usr.CreateDate <= EndDate.Value);
            }
            if (Status is not null)
            {
                users = users.Where(user => user.IsActive == Status.Value);
            }

            // Counting before Skip/Take makes the total cover every filtered match, not just this
            // page.
            int totalRecords = await users.CountAsync();

            // With PageNumber 3 and PageSize 10, this skips 20 rows and returns rows 21 to 30.
            var result = await users
            .Skip((filter.PageNumber - 1) * filter.PageSize)
            .Take(filter.PageSize)
            .ToListAsync();

            var paginatedResult = _responseHandler.HandlePagination(result.Select(user => _mapper.Map<GetWebsiteUsersResponse>(user)).ToList(),
                filter.PageNumber,
                filter.PageSize,
                totalRecords,
                filter.skipPagination);

            return paginatedResult;
        }
        public async Task<ApiResponse<object>> GetWebsiteById(Guid UserId)
        {
            // Unlike the list, this lookup ignores active status and refresh tokens, so it can
            // find users the list leaves out.
            var User = await _dbContext.Users
                .FirstOrDefaultAsync(usr => usr.Id == UserId
                    && !usr.IsSubAccount);
            // A missing id and a sub-account id both get this 404.
            if (User is null)
            {
                return new ApiResponse<object>
                {
                    StatusCode = 404,
                    Message = SiteStrings.UserNotFound
                };
            }
            return new ApiResponse<object>
            {
                StatusCode = 200,
                Message = SiteStrings.Found,
                Data = _mapper.Map<GetWebsiteUsersResponse>(User)
            };
        }

    }
}

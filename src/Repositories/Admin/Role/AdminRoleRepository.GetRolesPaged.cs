/*
 * Returns one page of roles, each with its permissions and the name of each permission's service,
 * in an ExpandoObject that carries status, message and data. The caller's user ID is read from the
 * JWT. It must parse as a GUID and match a stored user who has a timezone, and each failed check
 * returns early with 400 or 404. The roles query is built, optionally filtered by name, counted
 * and then paged, and PaginationHelper builds the paging metadata from the page. Cancellation
 * gives 408 and any other exception gives 500.
 */
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Role;
using EzGoalTracker.Utils.Helper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System.Threading;

namespace EzGoalTracker.Repositories.Admin.Role
{
    public partial class AdminRoleRepository : IAdminRoleRepository
    {
        public async Task<System.Dynamic.ExpandoObject> GetRole(PaginationFilter filter, string RoleName, CancellationToken cancellationToken)
        {
            dynamic response = new System.Dynamic.ExpandoObject();
            try
            {

                // TryParse overwrites this value; if parsing fails, the method returns before
                // UserId is used.
                var UserId = new Guid();

                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error($"\n\n Admin GetRole Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // FindAsync takes key values as an object array, so the GUID is wrapped and the
                // cancellation token is passed separately.
                var user = await _dbContext.Users.FindAsync(new object[] { UserId }, cancellationToken);
                if (user == null)
                {
                    Log.Error($"\n\n Admin GetRole User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // Null and empty both count as missing, so a user without a saved timezone cannot
                // list roles.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n GetRole User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // Newest roles come first, and AsNoTracking keeps these read-only results out of
                // the change tracker.
                var rolesQuery = _dbContext.Roles
                .Include(g => g.Permissions)
                .ThenInclude(s => s.AppService).AsNoTracking()
                .OrderByDescending(r => r.CreatedAt)
                .Select(r => new RolesViewModel
                {
                    Id = r.Id,
                    Name = r.Name,
                    Permissions = r.Permissions.Select(p => new RolesPermissionsViewModel
                    {
                        Id = p.Id,
                        IsCreate = p.IsCreate,
                        IsDelete = p.IsDelete,
                        IsView = p.IsView,
                        IsUpdate = p.IsUpdate,
                        AppServiceId = p.AppServiceId,
                        AppService = p.AppService.Name,
                    }).ToList()
                });

                if (rolesQuery == null)
                {
                    response.status = 404;
                    response.message = "Roles not found";
                    response.data = null;
                    return response;
                }

                // Only null skips the filter. Matching is a case-insensitive substring test on the
                // projected Name, so an empty string matches every role.
                if (RoleName != null)
                {
                    rolesQuery = rolesQuery.Where(r => r.Name.ToLower().Contains(RoleName.ToLower()));
                }

                var validFilter = new PaginationFilter(filter.PageNumber, filter.PageSize);
                // The count runs after the name filter but before Skip and Take, so totalCount
                // covers all matching roles, not just this page.
                var count = await rolesQuery.CountAsync(cancellationToken);
                // If validFilter holds page 3 and size 10, Skip is (3-1)*10 = 20 and Take is 10,
                // which returns matches 21 to 30.
                var rolesPaged = await rolesQuery
                           .Skip((validFilter.PageNumber - 1) * validFilter.PageSize)
                           .Take(validFilter.PageSize)
                           .ToListAsync(cancellationToken);

                var pagedResponse = PaginationHelper.CreatePagedReponse(rolesPaged, validFilter, count);

                response.status = 200;
                response.message = "Roles list";
                // page echoes the page number as the caller sent it, while the other paging fields
                // come from pagedResponse.
                response.data = new
                {
                    item = pagedResponse.Data,
                    page = filter.PageNumber,
                    pageSize = pagedResponse.PageSize,
                    totalCount = pagedResponse.totalCount,
                    totalPages = pagedResponse.totalPages,
                    hasPrevious = pagedResponse.hasPrevious,
                    hasNext = pagedResponse.hasNext
                };
                return response;
            }
            catch (OperationCanceledException)
            {

                // This catch must come before the general one because OperationCanceledException
                // derives from Exception. Cancellation is reported as 408.
                Log.Error("\n\n Admin GetRole OperationCanceledException");
                response.status = 408;
                response.message = "Operation timed out";
                response.data = null;
                return response;
            }
            catch (Exception ex)
            {
                // Any other failure is logged and returned as 500, with the exception's message as
                // the response message.
                Log.Error($"\n\n Admin GetRole {ex.Message}");
                response.status = 500;
                response.message = ex.Message;
                response.data = null;
                return response;
            }
        }
    }
}

/*
 * Returns one page of roles, each with its permissions and service names, and with timestamps
 * shown in the calling user's time zone, wrapped in a dynamic object with status, message and data
 * keys. It first reads the user ID from the JWT, loads that user and requires a saved time zone,
 * returning 400 or 404 early if a check fails. It then builds a projected roles query, newest
 * first. If a role name is given, it narrows the query with a case-insensitive substring match, so
 * "adm" matches "Admin". It takes one page of rows, counts all matches and shapes the paged
 * result.
 */
using AutoMapper;
using EzGoalTracker.Dtos;
using EzGoalTracker.Repositories.Auth;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Wrappers;
using EzGoalTracker.Utils;
using Microsoft.AspNetCore.JsonPatch;
using Microsoft.EntityFrameworkCore;
using System.Dynamic;
using Serilog;
using EzGoalTracker.Dtos.PaginationDto;

namespace EzGoalTracker.Repositories.Role
{
    public partial class RoleRepository : IRoleRepository
    {

        // Get roles
        public async Task<ExpandoObject> GetRole(PaginationFilter filter, string RoleName)
        {
            // Any exception thrown by validation, querying or paging is caught below and returned
            // as a 500 response rather than rethrown to the caller.
            try
            {
                // Create structured error object
                dynamic errorResponse = new ExpandoObject();
               
                // A token user ID that is not a GUID stops the method here, before any database
                // access.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out var user_id))
                {
                    // Log the issue
                    Log.Error($"\n\n GetRole Invalid GUID in the token: {_jwtToken.ExtractUserId()}");

                    // Custom error response
                    errorResponse.status = 400;
                    errorResponse.message = "Invalid user ID format!";
                    errorResponse.data = null;
                    // Error paths set data to null, so callers can read the same three keys
                    // whether the call succeeded or failed.
                    return errorResponse;
                }

                // Find user
                var user = await _dbContext.Users.FindAsync(user_id);

                // Handling 404: User Not Found
                if (user == null)
                {
                    // Log the issue
                    Log.Error($"\n\n GetRole User not found with ID: {user_id}");

                    // Custom error response
                    errorResponse.status = 404;
                    // FindAsync looks the user up by primary key and yields null when no row
                    // matches, which is what sends this 404.
                    errorResponse.message = "User not found!";
                    errorResponse.data = null;
                    return errorResponse;
                }

                // Handling 400: User found, but timezone is missing
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    // Log the issue
                    Log.Warning($"\n\n GetRole User found with ID {user_id}, but timezone is missing.");

                    // Custom error response
                    errorResponse.status = 400;
                    // The time zone is required because the projection below converts CreatedAt
                    // and UpdatedAt with it, so returning here keeps an empty zone out of that
                    // conversion.
                    errorResponse.message = "Time Zone is required! Please save your timezone from profile update.";
                    errorResponse.data = null;
                    return errorResponse;
                }

                // Build query
                var query = _dbContext.Roles
                                      .Include(g => g.Permissions)
                                      .ThenInclude(s => s.AppService) // Include AppService Name to custome payload
                                      .OrderByDescending(r => r.CreatedAt)

                                      // Custome payload
                                      .Select(r => new
                                      {
                                          Id = r.Id,
                                          Name = r.Name,
                                          Permissions = r.Permissions.Select(p => new
                                          {
                                              Id = p.Id,
                                              IsCreate = p.IsCreate,
                                              IsDelete = p.IsDelete,
                                              IsImport = p.IsImport,
                                              IsView = p.IsView,
                                              IsUpdate = p.IsUpdate,
                                              AppServiceId = p.AppServiceId,
                                              AppService = p.AppService.Name,
                                              Role = "", // Set '' to prevent circular references issues
                                          }),
                                          Users = "", // Set '' to prevent circular references issues
                                          CreatedAt = r.CreatedAt != null && user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, r.CreatedAt) : r.CreatedAt,
                                          UpdatedAt = r.UpdatedAt != null && user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, r.UpdatedAt) : r.UpdatedAt,
                                      })
                                      .AsQueryable();

                // Handling 404: Roles not found
                if (query == null)
                {
                    // Custom error response
                    errorResponse.status = 404;
                    errorResponse.message = "Roles not found";
                    errorResponse.data = null;
                    // Returns with the same 404 shape as the user-not-found case.
                    return errorResponse;
                }

                // Advanced filtering
                if (RoleName != null)
                {
                    // Filter by role name
                    query = query.Where(r => r.Name.ToLower().Contains(RoleName.ToLower()));
                }

                // Apply paginations
                var validFilter = new PaginationFilter(filter.PageNumber, filter.PageSize);

                // Get resources
                var category_list = await query.Skip((validFilter.PageNumber - 1) * validFilter.PageSize)
                                                   .Take(validFilter.PageSize)
                                                   .ToListAsync();

                // Get total count
                var totalCount = query.Count();

                // Send the resource response
                var pagedReponse = PaginationHelper.CreatePagedReponse(category_list, validFilter, totalCount);

                // Custom success response
                dynamic successResponse = new ExpandoObject();
                // The rows for this page were taken with Skip((PageNumber - 1) * PageSize) and
                // Take(PageSize), so a valid filter of page 3 and size 10 skips 20 roles and
                // returns up to 10. The total count comes from the same name-filtered query, so it
                // covers all matches, not just this page.
                successResponse.status = 200;
                successResponse.message = "Roles list";
                // PageNumber is copied from the caller's filter, while the page size and the
                // counts come from the paged response built from validFilter.
                successResponse.data = new
                {
                    Data = pagedReponse.Data,
                    PageNumber = filter.PageNumber,
                    PageSize = pagedReponse.PageSize,
                    TotalCount = pagedReponse.totalCount,
                    TotalPages = pagedReponse.totalPages,
                    HasPrevious = pagedReponse.hasPrevious,
                    HasNext = pagedReponse.hasNext
                };
                // Status 200 carries the page together with the metadata a client needs to request
                // the previous or next page.
                return successResponse;
            }
            catch (Exception e)
            {
                // Log the issue
                Log.Error($"\n\n GetRole " + e.Message);

                // Custom error response
                dynamic errorResponse = new ExpandoObject();
                errorResponse.status = 500;
                // The exception's own message is passed to the caller as the response message, and
                // it is also written to the log above.
                errorResponse.message = e.Message;
                errorResponse.data = null;
                return errorResponse;
            }
        }
    }
}

/*
 * Returns one page of staff accounts for the caller identified by the JWT. Staff are users with
 * both a role and a parent. The result is an ExpandoObject with status, message and data. The
 * caller's id is parsed and looked up, and a saved timezone is required; each failure returns
 * early with a status code and null data. Otherwise a deferred query is filtered, sorted newest
 * first, paged and counted, then wrapped by PaginationHelper.
 */
using System.Dynamic;
using AutoMapper;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Wrappers;
using Serilog;

namespace EzGoalTracker.Repositories.SuperAdmin.StafManagment
{
    public partial class StaffManagmentRepository : IStaffManagmentRepository
    {
        public async Task<ExpandoObject> getstaff(PaginationFilter filter, string NameOrEmail, string RoleName)
        {
            dynamic output = new ExpandoObject();

            try
            {
                // The initial value only serves as the out target; TryParse overwrites it.
                var userIdGuid = new Guid();

                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out userIdGuid))
                {
                    Log.Error("\n\n getstaff Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    output.status = 400;
                    output.message = "Invalid user ID format!";
                    output.data = null;
                    return output;
                }

                var user = await _dbContext.Users.FindAsync(userIdGuid);

                if (user == null)
                {
                    Log.Error($"\n\n getstaff User not found with ID: {userIdGuid}");
                    output.status = 404;
                    output.message = "User not found!";
                    output.data = null;
                    return output;
                }

                // A caller without a timezone gets 400 before any staff query runs.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n getstaff User found with ID {userIdGuid}, but timezone is missing.");
                    output.status = 400;
                    output.message = "Time Zone is required! Please save your timezone from profile update.";
                    output.data = null;
                    return output;
                }

                var pagination = new PaginationFilter(filter.PageNumber, filter.PageSize);

                // Nothing executes yet; the filters and paging below are composed onto this
                // projection and sent as one query.
                var staffs = _dbContext.Users
                    .Where(u => u.RoleId != null && u.ParentId != null)
                    .Select(u => new
                    {
                        u.Id,
                        u.Name,
                        u.Email,
                        u.PhoneNumber,
                        u.RoleId,
                        u.ProfilePicture,
                        u.Status,
                        Role = new
                        {
                            u.Role.Name
                        },
                        u.CreatedAt
                    }).AsQueryable();

                // A null argument skips the filter. Otherwise the match is a case-insensitive
                // substring test on name or email, so "ann" matches "Joanna".
                if (NameOrEmail != null)
                {
                    staffs = staffs.Where(s =>
                        s.Name.ToLower().Contains(NameOrEmail.ToLower()) ||
                        s.Email.ToLower().Contains(NameOrEmail.ToLower()));
                }

                // This is also a substring test, so a value such as "admin" matches every role
                // whose name contains it.
                if (RoleName != null)
                {
                    staffs = staffs.Where(s =>
                        s.Role.Name.ToLower().Contains(RoleName.ToLower()));

                }

                if (staffs is null)
                {
                    output.status = 400;
                    output.message = "Staff not found!";
                    output.data = null;
                    return output;
                }

                // The page is 1-based. For example, page 3 with size 10 skips 20 rows and takes
                // rows 21 to 30.
                var result = staffs
                        .OrderByDescending(c => c.CreatedAt)
                        .Skip((pagination.PageNumber - 1) * pagination.PageSize)
                        .Take(pagination.PageSize)
                        .ToList();

                // This runs a second query over the filtered but unpaged set, so the total and
                // page counts reflect all matches rather than the current page.
                var totalCount = staffs.Count();

                var response = PaginationHelper.CreatePagedReponse(result, pagination, totalCount);

                output.status = 200;
                output.message = "Staff list";
                output.data = new
                {
                    response.Data,
                    filter.PageNumber,
                    response.PageSize,
                    response.totalCount,
                    response.totalPages,
                    response.hasPrevious,
                    response.hasNext
                };
                return output;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "\n\n getstaff Failed to load staff list");
                output.status = 500;
                output.message = "Something went wrong while fetching the staff list!";
                output.data = null;
                return output;
            }

        }

    }
}

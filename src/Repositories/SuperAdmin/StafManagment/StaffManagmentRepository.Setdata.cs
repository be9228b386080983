/*
 * Builds the signed-in user's session data from the user id in the JWT token: the user record,
 * their role and that role's permissions. Each lookup feeds the next: the parsed id selects the
 * user, the user's RoleId selects the role, and the role's Id selects the permission rows. Every
 * outcome is returned as an ExpandoObject with status, message and data fields. A failed step
 * returns early with an error status and null data.
 */
using System.Dynamic;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Enums.Users;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Repositories.SuperAdmin.StafManagment
{
    public partial class StaffManagmentRepository : IStaffManagmentRepository
    {
        /// <summary>
        /// Returns a dynamic object rather than throwing, so callers read the result from its
        /// status field.
        /// </summary>
        public async Task<ExpandoObject> Setdata()
        {
            dynamic response = new ExpandoObject();
            try
            {
                // Get UserId from JWT token
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out var UserId))
                {
                    // The token is read a second time here so the raw, unparsable value appears in
                    // the log.
                    Log.Error(
                        $"\n\n AdminSetdata Invalid GUID in the token: {_jwtToken.ExtractUserId()}"
                    );
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;

                    return response;
                }

                // FirstOrDefaultAsync yields null when no user has this id, which the check below
                // turns into a 404.
                var _user = await (
                    from u in _dbContext.Users
                    where u.Id == UserId
                    select new
                    {
                        u.Id,
                        u.Name,
                        u.Email,
                        u.PhoneNumber,
                        u.RoleId,
                        u.ProfilePicture,
                        u.Status,
                    }
                ).FirstOrDefaultAsync();

                if (_user == null)
                {
                    Log.Error($"\n\n AdminSetdata User not found with ID: {UserId}");
                    response.status = StatusCodes.Status404NotFound;
                    response.message = "User not found!";
                    response.data = null;

                    return response;
                }

                // This query reads _user.RoleId, so it has to come after the null check on the
                // user.
                var role = await (
                    from r in _dbContext.Roles
                    where r.Id == _user.RoleId
                    select new { r.Id, r.Name }
                ).FirstOrDefaultAsync();

                if (role == null)
                {
                    // A user whose role row is missing gets 401, not 404.
                    response.status = StatusCodes.Status401Unauthorized;
                    response.message = "Role not Found";
                    response.data = null;

                    return response;
                }

                // A role with no permission rows gives an empty list and still returns 200.
                var permission = await (
                    from r in _dbContext.Permissions
                    where r.RoleId == role.Id
                    select new
                    {
                        r.Id,
                        r.IsView,
                        r.IsCreate,
                        r.IsUpdate,
                        r.IsDelete,
                        Name = r.AppService.Name,
                    }
                ).ToListAsync();

                response.status = StatusCodes.Status200OK;
                response.message = "New User Data!";
                response.data = new
                {
                    User = _user,
                    Role = role,
                    sideMenu = permission,
                };
            }
            catch (Exception ex)
            {
                // Any exception thrown by the queries becomes a 500 whose message is the exception
                // text.
                response.status = StatusCodes.Status500InternalServerError;
                response.message = ex.Message;
                response.data = null;
            }

            return response;
        }
    }
}

using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.UserManagementDto;
using EzGoalTracker.Dtos.UserMgtDtos;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Enums;
using EzGoalTracker.Utils.Enums.Users;
using e_signature_dotnet.Utils.TokenClaims;
using Microsoft.EntityFrameworkCore;
using System;
using System.Dynamic;
using Serilog;

namespace EzGoalTracker.Repositories.SuperAdmin.StafManagment
{

    public partial class StaffManagmentRepository : IStaffManagmentRepository
    {
        /// <summary>
        /// Deletes the row outright rather than marking it disabled, so it also disappears from
        /// getstaff.
        /// </summary>
        public async Task<ExpandoObject> Deletestaff(Guid id)
        {
            dynamic response = new ExpandoObject();
            try
            {
                Guid UserId;
                // Every result relies on the caller's id from the token, since only staff whose
                // CreatedBy matches it are visible.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error("\n\n Deletestaff Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    
                    response.status = 400;
                    response.message = "Invalid user ID format!";

                    response.data = null;
                    return response;
                }
                // Retrieve the user from the database, limited to staff created by the current user.
                var user = await _dbContext.Users
                    .FirstOrDefaultAsync(e => e.Id == id && e.CreatedBy == UserId);

                // Both a missing id and another administrator's staff end up here, so callers
                // cannot tell the two apart.
                if (user == null)
                {
                    Log.Error($"\n\n DeleteStaff User not found with ID: {UserId}");
                    
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                // The timestamp is set on an entity that is removed in the same save, so this
                // value never persists.
                user.UpdatedAt = DateTime.UtcNow;
                _dbContext.Users.Remove(user);
                await _dbContext.SaveChangesAsync();
                response.status = 200;
                response.message = "Staff Removed successfully!";
                
                return response;
            }
            catch (Exception ex)
            {
                response.status = 500;
                response.message = ex.Message;
                response.data = null;
                return response;
            }

        }

        /// <summary>
        /// RoleName and filter are accepted but never used in the query.
        /// </summary>
        public async Task<ExpandoObject> getstaff(PaginationFilter filter, string NameOrEmail, string RoleName)
        {
            dynamic response = new ExpandoObject();
            try
            {
                Guid UserId;
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error("\n\n getstaff Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";

                    response.data = null;
                    return response;
                }

                // Fetch users based on filters
                var usersQuery = _dbContext.Users
                    
                    .Where(e => e.CreatedBy == UserId && e.UserStatus != UserStatuses.Disabled);

                // An empty or null filter skips this step and returns every active staff member
                // the caller created.
                if (!string.IsNullOrEmpty(NameOrEmail))
                {
                    usersQuery = usersQuery.Where(e => e.Email.Contains(NameOrEmail) || e.UserName.Contains(NameOrEmail));
                }

                // Fetch users from the database
                var users = await usersQuery.ToListAsync();

                // The ids are gathered after the first query so roles are fetched in a single
                // second query instead of one per user.
                var userIds = users.Select(e => e.Id).ToList();

                // Role names are combined per user into one comma-separated string, e.g. roles
                // "Editor" and "Viewer" become "Editor,Viewer".
                var roles = await _dbContext.UserRoles
                    .Join(_dbContext.Roles, ur => ur.RoleId, r => r.Id, (ur, r) => new { ur.UserId, r.RoleName })
                    .Where(ur => userIds.Contains(ur.UserId))
                    .GroupBy(ur => ur.UserId)
                    .Select(g => new { UserId = g.Key, RoleNames = string.Join(",", g.Select(r => r.RoleName)) })
                    .ToListAsync();


                // Safe from duplicate keys because the roles query groups by UserId, so each staff
                // member appears at most once.
                var userRolesDict = roles.ToDictionary(r => r.UserId, r => r.RoleNames);

                // Staff with no role rows are absent from the dictionary, so their Roles comes out
                // null rather than an empty string.
                var usersWithRoles = users.Select(user => new UserDetailDto
                {
                    UserId = user.Id,
                    CreatedAt =user.CreatedAt,
                    Roles = userRolesDict.GetValueOrDefault(user.Id),
                    UserName = user.UserName,
                    Email = user.Email,
                    UserStatus = user.UserStatus,
                }).ToList();

                response.status = 200;
                response.message = "Users retrieved successfully";
                response.data = usersWithRoles;
                return response;

            }
            catch (Exception ex)
            {
                response.status = 500;
                response.message = ex.Message;
                response.data = null;
                return response;
            }
        }
    }
}

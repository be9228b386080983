/*
 * Updates the create, view, update and delete flags of permissions already attached to a role,
 * inside one database transaction. The caller must come from a token whose user ID parses as a
 * GUID, names an existing user and has a non-empty time zone. The role is then loaded with its
 * permissions, and each incoming entry is matched by permission ID. The outcome is reported as a
 * dynamic object carrying a status code and a message.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using EzGoalTracker.Dtos.Role;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Repositories.Role;

public partial class RoleRepository : IRoleRepository
{
    // Update Permission
    public async Task<ExpandoObject> EditPermission(CreatePermissionDto editPermissionDto)
    {
        dynamic response = new System.Dynamic.ExpandoObject();

        // The transaction is disposed on every return path; only the success path commits it, and
        // the catch block rolls it back.
        await using var transaction = await _dbContext.Database.BeginTransactionAsync();

        try
        {
            // A token value that fails to parse stops here with 400, before any database lookup.
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out var userId))
            {
                Log.Error($"\n\n EditPermission Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                response.status = 400;
                response.message = "Invalid user ID format!";
                response.data = null;
                return response;
            }

            var user = await _dbContext.Users.FindAsync(userId);

            if (user == null)
            {
                Log.Error($"\n\n EditPermission User not found with ID: {userId}");
                response.status = 404;
                response.message = "User not found!";
                response.data = null;
                return response;
            }

            if (string.IsNullOrEmpty(user.TimeZone))
            {
                Log.Warning(
                    $"\n\n EditPermission User found with ID {userId}, but timezone is missing."
                );
                response.status = 400;
                response.message =
                    "Time Zone is required! Please save your timezone from profile update.";
                response.data = null;
                return response;
            }

            // Include loads the role's permissions as tracked entities, so the loop below can find
            // and modify them without extra queries.
            var role = await _dbContext
                .Roles.Include(r => r.Permissions)
                .FirstOrDefaultAsync(r => r.Id == editPermissionDto.RoleId);

            if (role == null)
            {
                response.status = 404;
                response.message = "Role not found";
                response.data = null;
                return response;
            }

            // Only a null list is rejected; an empty list skips the loop, commits nothing and
            // still returns 200.
            if (editPermissionDto.Permissions == null)
            {
                response.status = 402;
                response.message = "Add at least one permission for the role";
                response.data = null;
                return response;
            }

            foreach (var permissionDto in editPermissionDto.Permissions)
            {
                // Matching only looks inside this role's permissions, so an ID that belongs to no
                // permission of the role is silently skipped.
                var permissionInRole = role.Permissions.FirstOrDefault(p =>
                    p.Id == permissionDto.PermissionId
                );

                if (permissionInRole != null)
                {
                    permissionInRole.IsDelete = permissionDto.IsDelete;
                    permissionInRole.IsCreate = permissionDto.IsCreate;
                    permissionInRole.IsUpdate = permissionDto.IsUpdate;
                    permissionInRole.IsView = permissionDto.IsView;
                    // Every matched permission gets its CreatedAt overwritten with the current UTC
                    // time.
                    permissionInRole.CreatedAt = DateTime.UtcNow;

                    _dbContext.Permissions.Update(permissionInRole);
                }
            }

            await _dbContext.SaveChangesAsync();

            await transaction.CommitAsync();

            response.status = 200;
            response.message = "Permission created successfully!";
            return response;
        }
        catch (Exception e)
        {
            // Any exception, including one from SaveChangesAsync, undoes pending work and returns
            // the exception message with status 500.
            await transaction.RollbackAsync();
            Log.Error($"\n\n EditPermission {e.Message}");
            response.status = 500;
            response.message = e.Message;
            response.data = null;
            return response;
        }
    }
}

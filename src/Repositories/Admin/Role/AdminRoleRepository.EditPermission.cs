/*
 * Updates the create, view, update and delete flags of permissions already attached to a role,
 * inside one database transaction run through EF Core's execution strategy. The caller's user ID
 * comes from the JWT, and that user must exist and have a time zone saved before the role is
 * loaded. Each outcome, including failures, is returned as an ExpandoObject with status and
 * message fields, and data set to null on the error paths.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EzGoalTracker.Dtos.Role;
using EzGoalTracker.Models;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Repositories.Admin.Role;


public partial class AdminRoleRepository : IAdminRoleRepository
{
    public async Task<ExpandoObject> EditPermission(CreatePermissionDto editPermissionDto,
    CancellationToken cancellationToken)
    {
        // One response object is captured by the lambda below, so if the strategy re-runs the
        // lambda, the same object is written again.
        dynamic response = new System.Dynamic.ExpandoObject();

        // The transaction is opened inside the strategy's delegate so that a retrying strategy can
        // replay the begin, the edits and the commit as a single unit.
        var executionStrategy = _dbContext.Database.CreateExecutionStrategy();
        var res = await executionStrategy.ExecuteAsync(async () =>
        {
            using var transaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {

                // Get the user ID from the JWT token
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
                {
                    Log.Error("\n\n Admin EditPermission Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // FindAsync looks up the primary key, and the user must exist before the role is
                // touched.
                User? user = await _dbContext.Users.FindAsync(new object[] { UserId }, cancellationToken);
                if (user == null)
                {

                    Log.Error($"\n\n Admin EditPermission User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                else
                {
                    // A null or empty time zone rejects the request with 400 before any role data
                    // is read.
                    if (string.IsNullOrEmpty(user.TimeZone))
                    {

                        Log.Warning($"\n\n EditPermission User found with ID {UserId}, but timezone is missing.");
                        response.status = 400;
                        response.message = "Time Zone is required! Please save your timezone from profile update.";
                        response.data = null;
                        return response;
                    }
                }



                // Loading Permissions with Include lets the loop match permission IDs in memory
                // without a query for each item.
                EzGoalTracker.Models.Role? role = await _dbContext.Roles
                     .Include(r => r.Permissions)
                     .FirstOrDefaultAsync(r => r.Id == editPermissionDto.RoleId, cancellationToken);

                if (role == null)
                {
                    response.status = 404;
                    response.message = "Role not found";
                    response.data = null;
                    return response;
                }

                // Only a null list is rejected here. An empty list skips the loop, saves nothing
                // and still returns 200.
                if (editPermissionDto.Permissions == null)
                {
                    response.status = 402;
                    response.message = "Add at least one permission for the role";
                    response.data = null;
                    return response;
                }

                foreach (var permissionDto in editPermissionDto.Permissions)
                {
                    // Permission IDs that do not belong to this role are silently ignored. If an
                    // ID appears twice, the later entry's flags win.
                    var permission = role.Permissions.FirstOrDefault(p => p.Id == permissionDto.PermissionId);

                    if (permission != null)
                    {
                        permission.IsDelete = permissionDto.IsDelete;
                        permission.IsCreate = permissionDto.IsCreate;
                        permission.IsUpdate = permissionDto.IsUpdate;
                        permission.IsView = permissionDto.IsView;
                        // CreatedAt is overwritten with the current UTC time on every edit.
                        permission.CreatedAt = DateTime.UtcNow;

                        _dbContext.Permissions.Update(permission);
                    }
                }

                // If saving or committing throws, the general catch rolls the transaction back.
                await _dbContext.SaveChangesAsync(cancellationToken);

                await transaction.CommitAsync();
                response.status = 200;
                response.message = "Permission created successfully!";

                return response;
            }
            catch (OperationCanceledException)
            {
                Log.Error("\n\n Admin EditPermission OperationCanceledException");
                // No explicit rollback happens on cancellation; disposing the uncommitted
                // transaction through the using declaration discards its work.
                response.status = 408;
                response.message = "Operation timed out";
                response.data = null;
                return response;

            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                Log.Error("\n\n Admin EditPermission " + ex.Message);
                response.status = 500;
                response.message = ex.Message;
                response.data = null;
                return response;
            }
        });

        // res is the same response object filled inside the strategy.
        return res;
    }
}

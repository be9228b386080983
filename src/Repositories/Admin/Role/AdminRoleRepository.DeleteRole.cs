/*
 * Deletes a role, together with one permission row tied to it, inside a database transaction and
 * reports the outcome as an ExpandoObject with status, message and usually data fields. Lookups,
 * removal, save and commit all run inside an EF Core execution strategy so that the transaction
 * can be retried as a unit.
 */
using System.Dynamic;
using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Repositories.Admin.Role
{
    public partial class AdminRoleRepository : IAdminRoleRepository
    {
        public async Task<ExpandoObject> DeleteRole(Guid Id, CancellationToken cancellationToken)
        {
            dynamic response = new ExpandoObject();
            // EF Core needs explicitly opened transactions to run inside the strategy's delegate
            // when a retrying strategy is configured; a retry re-runs the whole delegate.
            var strategy = _dbContext.Database.CreateExecutionStrategy();
            return await strategy.ExecuteAsync(async () =>
            {
                using (var transaction = await _dbContext.Database.BeginTransactionAsync())
                {
                    try
                    {
                        // Only the first permission with this RoleId is removed, and the removal
                        // is only staged until SaveChanges.
                        var existingPermission = await _dbContext.Permissions.Where(a => a.RoleId == Id).FirstOrDefaultAsync(cancellationToken);
                        if (existingPermission != null) _dbContext.Permissions.Remove(existingPermission);
                        var existingRole = await _dbContext.Roles.FindAsync(Id);
                        // Returning here skips SaveChanges and commit, so nothing is written.
                        if (existingRole == null)
                        {
                            response.status = 404;
                            response.message = "Role not found";
                            response.data = null;
                            return response;
                        }
                        _dbContext.Roles.Remove(existingRole);
                        // Both staged deletes are written together within the open transaction.
                        await _dbContext.SaveChangesAsync(cancellationToken);
                        await transaction.CommitAsync();
                        response.status = 200;
                        response.message = "Role deleted successfully!";
                        return response;
                    }
                    catch (OperationCanceledException)
                    {
                        // No explicit rollback; leaving the using block disposes the uncommitted
                        // transaction.
                        Log.Error($"\n\n Admin DeleteRole OperationCanceledException");
                        response.status = 408;
                        response.message = "Operation timed out";
                        response.data = null;
                        return response;
                    }
                    catch (Exception ex)
                    {
                        Log.Error($"\n\n Admin DeleteRole Exception. {ex}");
                        await transaction.RollbackAsync();
                        response.status = 500;
                        response.message = $"{ex.Message}";
                        return response;
                    }
                }
            });
        }
    }
}

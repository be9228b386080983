/*
 * Renames a role and reconciles its service permissions for the admin area, returning a status,
 * message and data bag instead of throwing. The caller's user id comes from the JWT, and that user
 * must exist and have a saved time zone before anything changes. The role update, permission
 * removals and permission additions are saved in three steps inside one database transaction that
 * is committed only at the end. The whole body runs through EF Core's execution strategy so that
 * retrying strategies can re-run it as a unit.
 */
using System.Dynamic;
using AutoMapper;
using EzGoalTracker.Dtos.Role;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.TokenClaims;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Serilog;

namespace EzGoalTracker.Repositories.Admin.Role;

public partial class AdminRoleRepository : IAdminRoleRepository
{
    public async Task<ExpandoObject> EditRole(UdateRoleDto roleDto, CancellationToken cancellationToken)
    {
        dynamic response = new ExpandoObject();
        // A retrying strategy may re-run the delegate, and with it the transaction, after
        // transient failures.
        IExecutionStrategy strategy = _dbContext.Database.CreateExecutionStrategy();
        response = await strategy.ExecuteAsync(async () =>
        {
            // This transaction spans all three SaveChangesAsync calls, so the rename and
            // permission changes are committed together.
            using var transaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                // A token id that is not a valid GUID ends with 400 before any query runs.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
                {
                    Log.Error($"\n\n Admin EditRole Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                var user = await _dbContext.Users.FindAsync([UserId], cancellationToken);
                if (user == null)
                {
                    Log.Error($"\n\n Admin EditRole User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // The time-zone check rejects the request with 400 even though the role itself has
                // no time-zone data.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n EditRole User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                var role = await _dbContext.Roles
                .Where(a => a.Id == roleDto.RoleId)
                .FirstOrDefaultAsync(cancellationToken);

                role.Name = roleDto.Name;
                role.UpdatedAt = DateTime.UtcNow;
                _dbContext.Roles.Update(role);
                await _dbContext.SaveChangesAsync(cancellationToken);

                // These are the service ids currently granted to the role, loaded before any
                // change is made.
                var guids = _dbContext.Permissions
                .Where(a => a.RoleId == roleDto.RoleId)
                .Select(a => a.AppServiceId)
                .ToList();

                // Worked example: if the role holds {A,B} and the DTO lists {B,C}, then B is kept,
                // A is removed and C is added.
                Guid[] existingelement = guids.Intersect(roleDto.appServices).ToArray();
                Guid[] removeelements = guids.Except(roleDto.appServices).ToArray();
                Guid[] newelements = roleDto.appServices.Except(guids).ToArray();

                // Each removal is looked up by both service id and role id, so permissions of
                // other roles are not touched.
                foreach (var element in removeelements)
                {
                    var permission = await _dbContext.Permissions
                    .Where(a => a.AppServiceId == element && a.RoleId == roleDto.RoleId)
                    .FirstOrDefaultAsync(cancellationToken);
                    _dbContext.Permissions.Remove(permission);
                }
                // Removals are saved before additions.
                await _dbContext.SaveChangesAsync(cancellationToken);

                foreach (var element in newelements)
                {
                    // Each new permission is built from the DTO by the mapper, then given its own
                    // service id and timestamp.
                    var permissions = _mapper.Map<Permission>(roleDto);
                    permissions.AppServiceId = element;
                    permissions.UpdatedAt = DateTime.UtcNow;
                    _dbContext.Permissions.Add(permissions);
                }
                await _dbContext.SaveChangesAsync(cancellationToken);

                // The changes become durable only at commit; an exception before this point
                // reaches the rollback below.
                await transaction.CommitAsync();

                response.status = 200;
                response.message = "Role udated successfully!";
                return response;
            }
            catch (OperationCanceledException)
            {
                Log.Error("\n\n Admin EditRole OperationCanceledException");
                response.status = 408; // Request Timeout
                response.message = "Operation timed out";
                response.data = null;
                return response;
            }
            catch (Exception ex)
            {
                Log.Error("\n\n Admin EditRole Exception. " + ex);
                await transaction.RollbackAsync();
                response.status = 500;
                response.message = "EditRole not found!";
                response.data = null;
                return response;
            }
        });
        // The object returned by the strategy holds whichever status the delegate set last.
        return response;
    }
}

/*
 * Creates a role and one permission row per service ID inside a single database transaction, run
 * through EF Core's execution strategy. Before writing anything, it parses the caller's user ID
 * from the JWT, loads that user and requires a non-empty timezone. Each failed check returns a 400
 * or 404 response without committing. Outcomes are reported through a dynamic ExpandoObject with
 * status, message and data fields rather than by throwing.
 */
using AutoMapper;
using EzGoalTracker.Dtos.Role;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.TokenClaims;
using Microsoft.EntityFrameworkCore;
using System.Dynamic;
using EzGoalTracker.Models;

namespace EzGoalTracker.Repositories.Admin.Role
{
    public partial class AdminRoleRepository : IAdminRoleRepository
    {
        public async Task<ExpandoObject> AddRole(RoleDto roleDto, CancellationToken cancellationToken)
        {

            // The response is created outside the delegate, so if the strategy runs the delegate
            // again, the same object's fields are overwritten.
            dynamic response = new ExpandoObject();

            var strategy = _dbContext.Database.CreateExecutionStrategy();

            var result = await strategy.ExecuteAsync(async () =>
            {
                // The transaction is opened inside the delegate so each attempt by the execution
                // strategy gets its own transaction.
                using var transaction = await _dbContext.Database.BeginTransactionAsync();

                try
                {
                    if (!Guid.TryParse(_jwtToken.ExtractUserId(), out var userId))
                    {
                        Serilog.Log.Error("\n\n Admin AddRole Invalid GUID in the token: " + _jwtToken.ExtractUserId());

                        response.status = 400;
                        response.message = "Invalid user ID format!";
                        response.data = null;

                        return response;
                    }

                    var user = await _dbContext.Users.FindAsync(new object[] { userId }, cancellationToken);

                    if (user == null)
                    {
                        Serilog.Log.Error($"\n\n Admin AddRole User not found with ID: {userId}");

                        response.status = 404;
                        response.message = "User not found!";
                        response.data = null;

                        return response;
                    }


                    if (string.IsNullOrEmpty(user.TimeZone))
                    {
                        Serilog.Log.Warning($"\n\n AddRole User found with ID {userId}, but timezone is missing.");

                        response.status = 400;
                        response.message = "Time Zone is required! Please save your timezone from profile update.";
                        response.data = null;

                        return response;
                    }

                    // Map the DTO to Role object
                    var RolelUser = _mapper.Map<EzGoalTracker.Models.Role>(roleDto);
                    // The role is saved before the loop so that its Id, read after this save, can
                    // be set on each permission. Both saves share the transaction, so a failure
                    // later is rolled back below together with the role.
                    _dbContext.Roles.Add(RolelUser);
                    await _dbContext.SaveChangesAsync(cancellationToken);

                    // Get the ID of the newly created role
                    var roleid = RolelUser.Id;

                    // Loop through the service IDs and create a permission entry for each
                    foreach (var serviceId in roleDto.appServices)
                    {
                        // Each permission is mapped from the whole DTO and then given the role Id
                        // and one service ID. For example, three IDs in appServices yield three
                        // rows with the same RoleId, an empty list yields none, and a null list
                        // throws and ends in the 500 branch.
                        var rolesPermission = _mapper.Map<Permission>(roleDto);
                        rolesPermission.RoleId = roleid;
                        rolesPermission.AppServiceId = serviceId; // Map each service ID to the permission entry
                        _dbContext.Permissions.Add(rolesPermission);
                        await _dbContext.SaveChangesAsync(cancellationToken); // Save for each permission
                    }

                    await transaction.CommitAsync();

                    // No data member is assigned here, and an ExpandoObject holds only assigned
                    // members, so a success response carries just status and message.
                    response.status = 200;
                    response.message = "Role created successfully!";

                    return response;

                }
                catch (OperationCanceledException)
                {
                    Serilog.Log.Error("\n\n Admin AddRole OperationCanceledException");

                    response.status = 408; // Request Timeout
                    response.message = "Operation timed out";
                    response.data = null;
                    return response;
                }
                catch (Exception ex)
                {
                    Serilog.Log.Error("\n\n Admin AddRole " + ex.Message);

                    // Rolling back undoes the role and any permissions already saved in this
                    // attempt, and the exception text becomes the message.
                    await transaction.RollbackAsync();

                    response.status = 500;
                    response.message = ex.Message;
                    response.data = null;

                    return response;

                }
            }
             );

            return result;

        }


    }
}

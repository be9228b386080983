/*
 * Creates a role and one permission row per listed app service inside a single database
 * transaction, after checking the caller. The user id comes from the token; it must parse as a
 * GUID and match an existing user who has a time zone set, and each failed check returns early
 * with a status code and message. The role is saved first so its generated Id can be set on every
 * permission. An exception rolls the transaction back and returns status 500.
 */
using Microsoft.EntityFrameworkCore;
using System.Dynamic;
using EzGoalTracker.Models;
using AutoMapper;
using EzGoalTracker.Dtos.Role;
using Microsoft.AspNetCore.Http;
using Serilog;

namespace EzGoalTracker.Repositories.Role
{
    public partial class RoleRepository : IRoleRepository
    {
        public async Task<ExpandoObject> AddRole(RoleDto roleDto)
        {
            // The role insert and all permission inserts share this transaction, so their
            // SaveChangesAsync calls stay uncommitted until CommitAsync; early returns leave it
            // uncommitted when await using disposes it.
            await using var transaction = await _dbContext.Database.BeginTransactionAsync();
            // Being dynamic, the response takes status, message and data as properties; the
            // success path never sets data.
            dynamic response = new ExpandoObject();
            try
            {
                // Validate and get the userId from the token
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid userId))
                {
                    Log.Error($"\n\n AddRole Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // Find the user in the database
                var userExists = await _dbContext.Users.FindAsync(userId);

                // Check if the user exists
                if (userExists == null)
                {
                    Log.Error($"\n\n AddRole User not found with ID: {userId}");
                    response.status = StatusCodes.Status404NotFound;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // Check if the time zone is missing
                if (string.IsNullOrEmpty(userExists.TimeZone))
                {
                    Log.Warning($"\n\n AddRole User found with ID {userId}, but timezone is missing.");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = $"Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }
                var role = _mapper.Map<Models.Role>(roleDto);
                // Add the role to the database
                _dbContext.Roles.Add(role);
                // Saving before the loop makes the database fill role.Id, which each permission
                // needs as its RoleId.
                await _dbContext.SaveChangesAsync();

                var roleId = role.Id;
                // With appServices holding two ids, two permission rows are added, sharing roleId
                // and differing in AppServiceId; an empty list leaves the role with no
                // permissions.
                foreach (var appService in roleDto.appServices)
                {
                    // Each permission is mapped from the whole roleDto, then its two keys are
                    // overwritten.
                    var permission = _mapper.Map<Permission>(roleDto);
                    permission.RoleId = roleId;
                    permission.AppServiceId = appService;
                    _dbContext.Permissions.Add(permission);
                    await _dbContext.SaveChangesAsync();
                }
                await transaction.CommitAsync();
                response.status = StatusCodes.Status200OK;
                response.message = "Role created successfully!";
            }

            catch (Exception ex)
            {
                // Undoes the role and any permissions saved before the failure.
                await transaction.RollbackAsync();
                Log.Error($"\n\n AddRole {ex.Message}");
                response.status = StatusCodes.Status500InternalServerError;
                response.message = ex.Message;
                response.data = null;
                return response;
            }
            // Only the success path reaches this line.
            return response;
        }
    }
}

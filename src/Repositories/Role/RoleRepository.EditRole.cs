/*
 * Renames a role and brings its permissions in line with a requested list of app service IDs, all
 * inside one database transaction, and returns a dynamic object with status, message and data. The
 * caller's ID is read from the JWT, and that user must exist and have a timezone before anything
 * is written. Current permissions are compared with the requested IDs, so unlisted ones are
 * deleted and new ones added. Any exception rolls everything back and yields status 500.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Serilog;
using EzGoalTracker.Dtos;
using AutoMapper;
using System.Dynamic;
using EzGoalTracker.Dtos.Role;
using EzGoalTracker.Models;


namespace EzGoalTracker.Repositories.Role
{
    public partial class RoleRepository : IRoleRepository
    {
        public async Task<ExpandoObject> EditRole(UdateRoleDto roleDto)
        {
            // The transaction is disposed when the method exits; the early returns below happen
            // before any write, so they leave nothing to undo.
            await using IDbContextTransaction transaction = await _dbContext.Database.BeginTransactionAsync();

            dynamic response = new ExpandoObject();

            try
            {
                Guid requestedUserId;

                // A token user ID that is not a valid GUID is rejected with 400 before any
                // database lookup.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out requestedUserId))
                {
                    Log.Error($"\n\n EditRole Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }


                var user = await _dbContext.Users.FindAsync(requestedUserId);

                if (user == null)
                {
                    Log.Error($"\n\n EditRole User not found with ID: {requestedUserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // An empty or null timezone blocks the edit even though the role itself holds no
                // timezone data.
                if(string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n EditRole User found with ID {requestedUserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                var checkRoleExit = await _dbContext.Roles.Where(a=>a.Id == roleDto.RoleId).FirstOrDefaultAsync();

                checkRoleExit.Name = roleDto.Name;
                checkRoleExit.UpdatedAt = DateTime.UtcNow;

                _dbContext.Roles.Update(checkRoleExit);

                // This write stays inside the open transaction and is only made permanent by the
                // commit further down.
                await _dbContext.SaveChangesAsync();
                
                var existingPermissions = await _dbContext.Permissions
                .Where(a => a.RoleId == roleDto.RoleId)
                .Select(a => a.AppServiceId)
                .ToListAsync(); 

                // Example: existing {A,B,C} and requested {B,D} give remove {A,C} and add {D},
                // while B is left untouched. Except also drops duplicates, so a repeated requested
                // ID is added only once.
                var intersectAssets = existingPermissions.Intersect(roleDto.appServices).ToArray();
                var servicesToRemove = existingPermissions.Except(roleDto.appServices).ToArray();  
                var servicesToAdd = roleDto.appServices.Except(existingPermissions).ToArray();     


                foreach (var element in servicesToRemove)                
                {
                    var existingPermission = await _dbContext.Permissions
                        .Where(a => a.AppServiceId == element && a.RoleId == roleDto.RoleId)
                        .FirstOrDefaultAsync();

                    _dbContext.Permissions.Remove(existingPermission);
                }
                await _dbContext.SaveChangesAsync();

                foreach (var element in servicesToAdd)
                {
                    // Each new permission starts from a fresh mapping of the DTO and then gets its
                    // own service ID and timestamp.
                    var role = _mapper.Map<EzGoalTracker.Models.Permission>(roleDto);
                    role.AppServiceId = element;
                    role.UpdatedAt = DateTime.UtcNow;

                    _dbContext.Permissions.Add(role);
                }

                await _dbContext.SaveChangesAsync();

                // Committing makes the rename, the deletions and the additions visible together.
                await transaction.CommitAsync();

                response.status = 200;
                response.message = "Role udated successfully!";

            }
            catch (Exception ex)
            {
                // Rolling back discards every save made since the transaction began.
                await transaction.RollbackAsync();
                response.status = 500;
                response.message = "EditRole not found!";
                response.data = null;
            }

            // On success, data is never set on the response, so only status and message are
            // present.
            return response;
        }

    }

}

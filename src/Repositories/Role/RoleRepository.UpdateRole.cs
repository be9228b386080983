/*
 * Renames a role and syncs its permission set to the one given, all inside one database
 * transaction. The caller's user id is read from the "id" claim and that user must exist before
 * anything changes. The rename is saved first. Permissions the role has but the input lacks are
 * then removed, with their matching user permissions, and the missing ones are added. On any
 * exception the transaction is rolled back and the exception rethrown; on success the caller gets
 * an object holding only a message.
 */
using System.Dynamic;
using EzGoalTracker.Data;
using EzGoalTracker.Dtos.Role;
using EzGoalTracker.Dtos.RolePermission;
using EzGoalTracker.Exceptions;
using EzGoalTracker.Models;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.Role
{
    public partial class RoleRepository : IRoleRepository
    {
        public async Task<ExpandoObject> UpdateRole(UdateRoleDto roleDto)
        {
            await using (var transaction = await _context.Database.BeginTransactionAsync())
            {
                try
                {
                    dynamic response = new ExpandoObject();

                    // Guid.Parse throws if the claim is not a GUID, which reaches the catch block
                    // and rolls back.
                    Guid id = Guid.Parse(_contextAccessor.HttpContext!.User.FindFirst("id")!.Value);

                    var _User = await _context.Users.FindAsync(id);

                    if (_User == null)
                    {
                        throw new NotFoundException("The user not found");
                    }

                    var _Role = await _context.Roles.FindAsync(roleDto.Id);

                    if (_Role == null)
                    {
                        throw new NotFoundException("The role not found");
                    }

                    _Role.Name = roleDto.RoleName;

                    // This save runs inside the transaction, so a later failure still undoes the
                    // rename.
                    await _context.SaveChangesAsync();

                    var existingPermissions = await _context.RolePermissions.Where(x => x.RoleId == roleDto.Id).Select(x => x.PermissionId).ToArrayAsync();

                    // A null PermissionIds counts as empty, so every existing permission is
                    // removed. Example: existing {A, B} and requested {B, C} deletes A here and
                    // adds C below.
                    var permissionsToDelete = existingPermissions.Except(roleDto.PermissionIds ?? new Guid[] { });

                    foreach (var permissionid in permissionsToDelete)
                    {
                        var rolepermission = await _context.RolePermissions
                            .Where(x => x.RoleId == roleDto.Id && x.PermissionId == permissionid)
                            .FirstOrDefaultAsync();

                        if (rolepermission != null)
                        {
                            _context.RolePermissions.Remove(rolepermission);
                            // User permissions granted through this role for the removed
                            // permission go too.
                            _context.UserPermissions.RemoveRange(await _context.UserPermissions.Where(up => up.PermissionId == permissionid && up.RoleId == rolepermission.RoleId).ToListAsync());
                        }
                    }

                    // Except returns distinct values, so a repeated id is added only once.
                    var permissionsToAdd = (roleDto.PermissionIds ?? new Guid[] { }).Except(existingPermissions);

                    foreach (var permissionId in permissionsToAdd)
                    {
                        var permission = await _context.Permissions.FindAsync(permissionId);

                        if (permission == null)
                        {
                            // Throwing here rolls back the rename and the removals as well.
                            throw new NotFoundException("Unable to find the permission.");
                        }

                        var rolePermission = new RolePermission
                        {
                            RoleId = roleDto.Id,
                            PermissionId = permissionId
                        };

                        _context.RolePermissions.Add(rolePermission);
                    }

                    await _context.SaveChangesAsync();
                    await transaction.CommitAsync();

                    response.Message = "Role updated successfully";

                    return response;
                }
                catch (Exception)
                {
                    await transaction.RollbackAsync();
                    // A bare throw keeps the original exception and its stack trace for the
                    // caller.
                    throw;
                }
            }
        }
    }
}

/*
 * Removes a role's permission rows and the role itself in one database transaction, and reports
 * the outcome as a dynamic object with status and message members. Success gives status 200. Any
 * exception rolls back and gives status 500 with the exception's message, so callers check the
 * status rather than catch exceptions.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using EzGoalTracker.Dtos.Role;
using EzGoalTracker.Dtos.User;
using EzGoalTracker.Middleware;
using EzGoalTracker.Models;
using EzGoalTracker.Services.Emails;
using EzGoalTracker.Services.RoleService;
using EzGoalTracker.Services.UserService;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using static CsvHelper.Configuration.ClassMap;

namespace EzGoalTracker.Repositories.Role
{
    public partial class RoleRepository : IRoleRepository
    {
        public async Task<ExpandoObject> Delete(Guid Id)
        {
            dynamic result = new ExpandoObject();
            // The removals and the single save run inside this transaction, so the permission rows
            // and the role are committed together or not at all.
            using var transaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                var permissions = await _dbContext.Permissions.Where(a => a.RoleId == Id).ToListAsync();

                // Every permission row of the role is removed; a role with none is still deleted.
                _dbContext.Permissions.RemoveRange(permissions);

                // Prepare to find the role
                var role = await _dbContext.Roles.FindAsync(Id);
                // If no role has this Id, FindAsync returns null and Remove throws, which the
                // catch below turns into a rolled-back 500 result.
                _dbContext.Roles.Remove(role);
                await _dbContext.SaveChangesAsync();
                await transaction.CommitAsync();
                result.status = 200;
                result.message = "Role deleted successfully!";
                return result;
            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                result.status = 500;
                // The exception text is passed back unchanged as the message.
                result.message = ex.Message;
                return result;
            }
        }

        public async Task<ExpandoObject> EditPermission(CreatePermissionDto editPermissionDto)
        {
            dynamic result = new ExpandoObject();

            using var transaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                //For Permission
                var rolePermission = await _dbContext.Permissions.Where(a => a.RoleId == editPermissionDto.Id).FirstOrDefaultAsync();
                // Only the first permission row with this role Id is removed. If there is none,
                // Remove gets null and control goes to the 500 branch.
                _dbContext.Permissions.Remove(rolePermission);

               //For Role
                var role = await _dbContext.Roles.FindAsync(editPermissionDto.Id);
                // The role whose key equals the DTO's Id is removed in the same save as that
                // permission row.
                _dbContext.Roles.Remove(role);

                await _dbContext.SaveChangesAsync();

                await transaction.CommitAsync();
                result.status = 200;
                result.message = "Role Permission Successfully edited!";
                return result;
            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                result.status = 500;
                result.message = ex.Message;
                return result;
            }
        }
    }
}

/*
 * Declares the asynchronous contract for role administration: creating, editing, listing and
 * deleting roles, editing and reading permissions, and listing app services. Every operation
 * returns an ExpandoObject, so callers read the result's fields dynamically rather than through a
 * typed class.
 */
using System;
using System.Dynamic;
using System.Threading;
using System.Threading.Tasks;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Role;

namespace EzGoalTracker.Repositories.Admin.Role
{
    public interface IAdminRoleRepository
    {
        Task<ExpandoObject> AddRole(RoleDto roleDto, CancellationToken cancellationToken);
        Task<ExpandoObject> EditRole(UdateRoleDto roleDto, CancellationToken cancellationToken);
        Task<ExpandoObject> EditPermission(CreatePermissionDto editPermissionDto,CancellationToken cancellationToken);
        Task<ExpandoObject> GetAppservices( CancellationToken cancellationToken);
        /// <summary>
        /// Paged overload of GetRole. RoleName is nullable, so the name filter can be left out.
        /// </summary>
        Task<ExpandoObject> GetRole(PaginationFilter filter, string? RoleName, CancellationToken cancellationToken);
        Task<ExpandoObject> GetRole( CancellationToken cancellationToken);
        Task<ExpandoObject> GetPermission(Guid Id, CancellationToken cancellationToken);

        Task<ExpandoObject> DeleteRole(Guid Id, CancellationToken cancellationToken);





    }
}

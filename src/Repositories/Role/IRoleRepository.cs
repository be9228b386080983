/*
 * Role and permission contract: add and edit roles, edit permissions, list app services, fetch and
 * delete roles. Each call returns an ExpandoObject.
 */
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Role;
using System.Dynamic;



namespace EzGoalTracker.Repositories.Role
{
    public interface IRoleRepository
    {
        Task<ExpandoObject> AddRole(RoleDto roleDto);
        Task<ExpandoObject> EditRole(UdateRoleDto roleDto);
        Task<ExpandoObject> EditPermission(CreatePermissionDto editPermissionDto);
        Task<ExpandoObject> GetAppservices();
        /// <summary>
        /// Two GetRole overloads exist: this one is paged and filtered by RoleName, while the next
        /// takes no arguments.
        /// </summary>
        Task<ExpandoObject> GetRole(PaginationFilter filter, String RoleName);
        Task<ExpandoObject> GetRole();

        Task<ExpandoObject> GetPermission(Guid Id);
        Task<ExpandoObject> DeleteRole(Guid Id);


    }
}

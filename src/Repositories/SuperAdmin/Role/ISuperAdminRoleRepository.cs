/*
 * Admin role contract; its app service listing is paged.
 */
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Role;
using System.Dynamic;



namespace EzGoalTracker.Repositories.SuperAdmin.Role
{
    public interface ISuperAdminRoleRepository
    {
        Task<ExpandoObject> AddRole(RoleDto roleDto);
        Task<ExpandoObject> EditRole(UdateRoleDto roleDto);
        Task<ExpandoObject> GetAppservices(PaginationFilter filter);

    }
}

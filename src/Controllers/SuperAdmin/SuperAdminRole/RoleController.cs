/*
 * Exposes role and permission management under api/superadmin/Role, and only to authenticated
 * callers who satisfy the "Admin" policy. Each action passes its bound inputs and the request's
 * cancellation token straight to the injected role repository. The action returns that result
 * unchanged as the body and uses its status member as the HTTP status code. Only the repository
 * reference is shared, and no action depends on another being called first.
 */
using System;
using System.Dynamic;
using System.Threading;
using System.Threading.Tasks;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Role;
using EzGoalTracker.Repositories.Admin.Role;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.SuperAdmin.SuperAdminRole
{
    /// <summary>
    /// Both authorization attributes apply together, so a signed-in user who fails the "Admin"
    /// policy is still refused.
    /// </summary>
    [Authorize]
    [Route("api/superadmin/Role")]
    [ApiController]
    [Authorize(Policy = "Admin")]
    public class RoleController : ControllerBase
    {
        private readonly IAdminRoleRepository _roleRepository;

        public RoleController(IAdminRoleRepository roleRepository)
        {
            _roleRepository = roleRepository;
        }

        [HttpGet("GetAppservices")]
        public async Task<IActionResult> GetAppservices(CancellationToken cancellationToken)
        {
            dynamic response = await _roleRepository.GetAppservices(cancellationToken);
            // Because response is dynamic, status is looked up at run time, and a result without a
            // usable integer status throws here rather than failing to compile.
            return StatusCode(response.status, response);
        }

        [HttpGet("GetRoles")]
        public async Task<IActionResult> GetRole([FromQuery] PaginationFilter filter, string RoleName, CancellationToken cancellationToken)
        {

            // Paging values and RoleName both come from the query string.
            dynamic response = await _roleRepository.GetRole(filter, RoleName, cancellationToken);
            return StatusCode(response.status, response);
        }
        
        /// <summary>
        /// This overload shares the GetRole name but is reached only through its own route and
        /// takes no filter or name.
        /// </summary>
        [HttpGet("GetRoleslist")]
        public async Task<IActionResult> GetRole(CancellationToken cancellationToken)
        {

            dynamic response = await _roleRepository.GetRole(cancellationToken);
            return StatusCode(response.status, response);
        }

        [HttpPost("AddRoles")]
        public async Task<IActionResult> AddRole(RoleDto roleDto, CancellationToken cancellationToken)
        {

            // The role DTO is bound from the JSON request body.
            dynamic response = await _roleRepository.AddRole(roleDto, cancellationToken);
            return StatusCode(response.status, response);
        }
        [HttpPut("EditRoles")]
        public async Task<IActionResult> EditRole(UdateRoleDto updateroleDto, CancellationToken cancellationToken)
        {

            dynamic response = await _roleRepository.EditRole(updateroleDto, cancellationToken);
            return StatusCode(response.status, response);
        }
        [HttpPut("EditPermission")]
        public async Task<IActionResult> EditPermission(CreatePermissionDto createPermissionDto,CancellationToken cancellationToken)
        {
            dynamic response = await _roleRepository.EditPermission(createPermissionDto, cancellationToken);
            return StatusCode(response.status, response);
        }
        [HttpGet("GetPermissions")]
        public async Task<IActionResult> GetPermission(Guid Id, CancellationToken cancellationToken)
        {

            // The route has no placeholder, so Id is read from the query string.
            dynamic response = await _roleRepository.GetPermission(Id, cancellationToken);
            return StatusCode(response.status, response);
        }

        /// <summary>
        /// Id comes from the last path segment, and a value that is not a GUID gets an automatic
        /// 400 before the repository is called.
        /// </summary>
        [HttpDelete("{Id}")]
        public async Task<IActionResult> DeleteRole(Guid Id, CancellationToken cancellationToken)
        {

            dynamic response = await _roleRepository.DeleteRole(Id, cancellationToken);
            return StatusCode(response.status, response);
        }


    }
}

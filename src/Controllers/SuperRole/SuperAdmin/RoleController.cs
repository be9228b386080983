/*
 * Admin-only HTTP API for roles, their permissions and app services. Each action passes its input
 * unchanged to the injected role repository and returns that repository's result as the response
 * body. The HTTP status is read from the result's status member.
 */
using EzGoalTracker.Repositories.Role;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Authorization;
using EzGoalTracker.Dtos.Role;
using EzGoalTracker.Dtos.PaginationDto;



namespace EzGoalTracker.Controllers.SuperRole.SuperAdmin
{
    /// <summary>
    /// Requests must be authenticated and must also meet the policy named Admin before any action
    /// runs.
    /// </summary>
    [Authorize]
    [Route("api/Role")]
    [ApiController]
    [Authorize(Policy = "Admin")]
    public class RoleController : ControllerBase
    {
        private readonly IRoleRepository _roleRepository;

        public RoleController(IRoleRepository roleRepository)
        {
            _roleRepository = roleRepository;

        }

        [HttpGet("GetAppservices")]
        public async Task<IActionResult> GetAppservices()
        {

            // Because the result is dynamic, status is looked up at run time, and a result without
            // a usable status member throws instead of returning.
            dynamic response = await _roleRepository.GetAppservices();
            return StatusCode(response.status, response);

        }

        /// <summary>
        /// The paging filter and RoleName both come from the query string. The GetRoleslist route
        /// reaches an overload that takes no filter.
        /// </summary>
        [HttpGet("GetRoles")]
        public async Task<IActionResult> GetRole([FromQuery] PaginationFilter filter, string RoleName)

        {

            dynamic response = await _roleRepository.GetRole(filter, RoleName);
            return StatusCode(response.status, response);

        }

        [HttpGet("GetRoleslist")]
        public async Task<IActionResult> GetRole()

        {

            dynamic response = await _roleRepository.GetRole();
            return StatusCode(response.status, response);

        }

        [HttpPost("AddRoles")]
        public async Task<IActionResult> AddRole(RoleDto roleDto)

        {

            dynamic response = await _roleRepository.AddRole(roleDto);
            return StatusCode(response.status, response);

        }

        [HttpPut("EditRoles")]
        public async Task<IActionResult> EditRole(UdateRoleDto updateroleDto)

        {

            dynamic response = await _roleRepository.EditRole(updateroleDto);
            return StatusCode(response.status, response);

        }

        [HttpPut("EditPermission")]
        public async Task<IActionResult> EditPermission(CreatePermissionDto createPermissionDto)

        {

            dynamic response = await _roleRepository.EditPermission(createPermissionDto);
            return StatusCode(response.status, response);

        }

        /// <summary>
        /// Id comes from the query string, as in GetPermissions?Id=&lt;guid&gt;.
        /// </summary>
        [HttpGet("GetPermissions")]
        public async Task<IActionResult> GetPermission(Guid Id)

        {

            dynamic response = await _roleRepository.GetPermission(Id);
            return StatusCode(response.status, response);

        }

        /// <summary>
        /// Id comes from the path, as in DELETE api/Role/&lt;guid&gt;. A segment that does not
        /// parse as a Guid fails model binding and gets a 400 before the repository is called.
        /// </summary>
        [HttpDelete("{Id}")]
        public async Task<IActionResult> DeleteRole(Guid Id)

        {

            dynamic response = await _roleRepository.DeleteRole(Id);
            return StatusCode(response.status, response);

        }



    }
}

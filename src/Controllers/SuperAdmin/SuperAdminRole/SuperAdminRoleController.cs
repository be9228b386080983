/*
 * Exposes admin-only role endpoints that pass each request straight to the role repository and
 * answer with the status code that the repository result carries. The listing endpoint reads its
 * paging from the query string, while add and edit bind their DTOs from form fields.
 */
using System;
using System.Threading.Tasks;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Role;
using EzGoalTracker.Repositories.SuperAdmin.Role;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.SuperAdmin.SuperAdminRole
{
    [Authorize]
    [Route("api/superadmin/Role")]
    [ApiController]
    [Authorize(Policy = "Admin")]
    public class SuperAdminRoleController : ControllerBase
    {
        private readonly ISuperAdminRoleRepository _roleRepository;

        public SuperAdminRoleController( ISuperAdminRoleRepository roleRepository)
        {
            _roleRepository = roleRepository;
        }

        [HttpGet]
        public async Task<IActionResult> GetAppservices([FromQuery] PaginationFilter filter)
        {
          
            // The result is dynamic, so its status member is only resolved at runtime and must be
            // an integer HTTP code.
            dynamic result = await _roleRepository.GetAppservices(filter) ;

            return StatusCode(result.status, result);
        }

        [HttpPost]
        public async Task<IActionResult> AddRole([FromForm] RoleDto roleDto)
        {
             // Validation and any error status come from the repository; this action does not
             // check the DTO itself.
             dynamic result = await _roleRepository.AddRole(roleDto);
             return StatusCode(result.status, result);
        }
        
          [HttpPut]
        public async Task<IActionResult> EditRole([FromForm] UdateRoleDto updateroleDto)
        {
             dynamic result = await _roleRepository.EditRole(updateroleDto );
             return StatusCode(result.status, result);
        }

       

    }
}

/*
 * Exposes admin-only staff management endpoints under api/superadmin/staff for inviting, resetting
 * passwords, listing, updating and deleting staff. Each action passes its bound input straight to
 * the injected repository, awaits a dynamic result, and answers with that result's status as the
 * HTTP code and the whole result as the body.
 */
using EzGoalTracker.Dtos.Auth;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Staffmanagment;
using EzGoalTracker.Repositories.SuperAdmin.StafManagment;
using EzGoalTracker.Utils;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Controllers.SuperAdmin.StaffManagment
{
    /// <summary>
    /// Both authorization attributes apply, so a caller must be authenticated and also satisfy the
    /// "Admin" policy.
    /// </summary>
    [Authorize]
    [Route("api/superadmin/staff")]
    [ApiController]
    [Authorize(Policy = "Admin")]

    public class StaffManagment : ControllerBase
    {
        private readonly IStaffManagmentRepository _staffManagmentRepository;
        public StaffManagment(IStaffManagmentRepository staffManagmentRepository)
        {
            _staffManagmentRepository = staffManagmentRepository;
        }

        [HttpPost("Invitation")]
        public async Task<IActionResult> Invitationmail(StaffMangmentDto staffMangmentDto)
        {
            dynamic result = await _staffManagmentRepository.Invitationmail(staffMangmentDto);
            // Because result is dynamic, status is looked up at runtime, and a result lacking it
            // fails only when the request runs.
            return StatusCode(result.status, result);
        }

        [HttpPost("Restpassword")]
        public async Task<IActionResult> Reset_Password(ChangePasswordDto changePasswordDto)
        {
            dynamic result = await _staffManagmentRepository.Reset_Password(changePasswordDto);
            return StatusCode(result.status, result);
        }

        [HttpGet("setdata")]
        public async Task<IActionResult> Setdata()
        {
            dynamic result = await _staffManagmentRepository.Setdata();
            return StatusCode(result.status, result);
        }

        [HttpGet("getstaff")]

        public async Task<IActionResult> getstaff([FromQuery] PaginationFilter Filter, string? NameOrEmail, string? RoleName)
        {
            dynamic result = await _staffManagmentRepository.getstaff(Filter, NameOrEmail, RoleName);
            return StatusCode(result.status, result);
             
        }

        [HttpPut("UpdateStaff")]
        public async Task<IActionResult> UpdateStaff(UpdateStaffMangmentDto  staffMangmentDto)
        {
            dynamic data = await _staffManagmentRepository.UpdateStaff(staffMangmentDto);
            return StatusCode(data.status, data);  
        }
        /// <summary>
        /// The {Id} route value binds to the id parameter because route binding ignores case.
        /// </summary>
        [HttpDelete("{Id}")]
        public async Task<IActionResult> Deletestaff(Guid id)
        {
            dynamic data = await _staffManagmentRepository.Deletestaff(id);
            return StatusCode(data.status, data);
        }
    }
}

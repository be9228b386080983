/*
 * Exposes endpoints under api/superadmin/user for the profile, filtered and paged user, billing
 * and trial-user lists, lookup by id and status edits. Each action passes its bound inputs to the
 * injected repository and returns the object it gets back. That object's status member becomes the
 * HTTP status code, so the repository decides both the payload and the status.
 */
using AutoMapper;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.User;
using EzGoalTracker.Repositories.SuperAdmin.UsersRepository;
using EzGoalTracker.Utils.Enums;
using EzGoalTracker.Utils.Enums.Users;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Caching.Memory;

namespace EzGoalTracker.Controllers.SuperAdmin.SuperAdminUser
{


    /// <summary>
    /// Both authorization attributes apply, so a caller must be authenticated and must also satisfy
    /// the "Admin" policy.
    /// </summary>
    [Authorize]
    [Route("api/superadmin/user")]
    [ApiController]
    [Authorize(Policy = "Admin")]
    public class SuperAdminUserController : ControllerBase
    {
        private readonly ISuperAdminUserRepository _userRepo;

        public SuperAdminUserController(ISuperAdminUserRepository userRepository)
        {
            _userRepo = userRepository;
        }


        #region Update Profile
        /// <summary>
        /// Binds from form fields rather than a JSON body, so clients must send form data.
        /// </summary>
        [HttpPut]
        public async Task<IActionResult> UpdateProfile([FromForm] UpdateUserDto updateUserDto)
        {
            // Because response is dynamic, a missing or non-integer status member fails only at
            // runtime, when StatusCode is called.
            dynamic response = await _userRepo.UpdateProfile(updateUserDto);
            return StatusCode(response.status, response);
        }


        #endregion

        #region Get Profile
        [HttpGet]
        public async Task<IActionResult> Pofile()
        {
            dynamic response = await _userRepo.Pofile();
            return StatusCode(response.status, response);
        }


        #endregion 
        #region Getuser
        /// <summary>
        /// Simple parameters bind from the query string. Any that are absent arrive as null and are
        /// passed to the repository as null.
        /// </summary>
        [HttpGet("Getuser")]
        public async Task<IActionResult> Getuser([FromQuery] PaginationFilter filter, string? NameOrEmail, UserStatuses? Status, DateTime? StartDate, DateTime? EndDate)
        {
            dynamic response = await _userRepo.Getuser(filter, NameOrEmail, Status, StartDate, EndDate);
            return StatusCode(response.status, response);
        }


        #endregion 


        #region Getbilling
        [HttpGet("Getbilling")]
        public async Task<IActionResult> Getbilling([FromQuery] PaginationFilter filter, string? Name, bool? Status, DateTime? StartDate, DateTime? EndDate)
        {
            dynamic response = await _userRepo.Getbilling(filter, Name, Status, StartDate, EndDate);
            return StatusCode(response.status, response);
        }


        #endregion


        #region Gettrialusers
        [HttpGet("Gettrialusers")]
        public async Task<IActionResult> Gettrialusers([FromQuery] PaginationFilter filter, string? Name, bool? Status, DateTime? StartDate, DateTime? EndDate)
        {
            dynamic response = await _userRepo.Gettrialusers(filter, Name, Status, StartDate, EndDate);
            return StatusCode(response.status, response);
        }


        #endregion


        #region Getuserbyid
        /// <summary>
        /// Literal routes such as Getuser take precedence over this template. A non-Guid Id fails
        /// binding, and the API controller returns 400 without running the action.
        /// </summary>
        [HttpGet("{Id}")]
        public async Task<IActionResult> Getuserbyid(Guid Id)
        {
            dynamic response = await _userRepo.Getuserbyid(Id);
            return StatusCode(response.status, response);
        }


        #endregion

        #region Edituserstatus
        /// <summary>
        /// The complex parameter is bound from the JSON request body.
        /// </summary>
        [HttpPut("Edituserstatus")]
        public async Task<IActionResult> Edituserstatus(EditstatususerDto editstatususerDto)
        {
            dynamic response = await _userRepo.Edituserstatus(editstatususerDto);
            return StatusCode(response.status, response);
        }

        #endregion

    }
}

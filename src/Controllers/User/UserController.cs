/*
 * Exposes the signed-in user's account operations as HTTP endpoints under api/user. Each action is
 * a thin wrapper that forwards its bound input to the injected user repository. It then awaits a
 * dynamic result and uses that result's status field as the HTTP status code, sending the whole
 * object as the body. The controller keeps no state beyond the repository reference and passes no
 * user identity along.
 */
using EzGoalTracker.Dtos.User;
using EzGoalTracker.Repositories.UsersRepository;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;

namespace EzGoalTracker.Controllers.User
{
    /// <summary>
    /// Applies to every action, so unauthenticated requests are rejected before any repository
    /// call.
    /// </summary>
    [Authorize]
    [Route("api/user")]
    [ApiController]
    public class UserController : ControllerBase
    {

        private readonly IUserRepository _userRepo;

        public UserController(IUserRepository userRepository)
        {
            _userRepo = userRepository;
        }

        /// <summary>
        /// The DTO is bound from form fields rather than JSON, so clients must send form or
        /// multipart data.
        /// </summary>
        [HttpPut]
        public async Task<IActionResult> UpdateProfile([FromForm] UpdateUserDto updateUserDto)
        {
            dynamic statusResponse = await _userRepo.UpdateProfile(updateUserDto);
            // The status member is looked up at runtime; if the result has no status member, the
            // binder throws instead of returning a response.
            return StatusCode(statusResponse.status, statusResponse);
        }

        [HttpGet]
        public async Task<IActionResult> Pofile()
        {
            dynamic statusResponse = await _userRepo.Pofile();
            return StatusCode(statusResponse.status, statusResponse);
        }

        [HttpGet("userappsetting")]
        public async Task<IActionResult> usersettings()
        {
            dynamic statusResponse = await _userRepo.usersettings();
            return StatusCode(statusResponse.status, statusResponse);
        }


        [HttpPut("update-timezone")]
        public async Task<IActionResult> UpdateTimeZone([FromBody] TimeZoneDTO timezone)
        {
            dynamic statusResponse = await _userRepo.UpdateTimeZone(timezone);
            return StatusCode(statusResponse.status, statusResponse);
        }


        [HttpPut("update-user-mode")]
        public async Task<IActionResult> UpdateUserMode([FromBody] UpdateModeDto updateModeDto)
        {
            dynamic statusResponse = await _userRepo.UpdateUserMode(updateModeDto);
            return StatusCode(statusResponse.status, statusResponse);
        }


        /// <summary>
        /// Neither this action nor VerifyAccount takes any input from the request.
        /// </summary>
        [HttpDelete]
        public async Task<IActionResult> DeleteAccount()
        {
            dynamic statusResponse = await _userRepo.DeleteAccount();
            return StatusCode(statusResponse.status, statusResponse);
        }

        /// <summary>
        /// With ApiController, this unattributed complex parameter is bound from the JSON body.
        /// </summary>
        [HttpPost("changepassword")]
        public async Task<IActionResult> ChangePassword(Dtos.Auth.UserPasswordChangeDto changePasswordDto)
        {
            dynamic statusResponse = await _userRepo.ChangePassword(changePasswordDto);
            return StatusCode(statusResponse.status, statusResponse);
        }

        /// <summary>
        /// Takes the same password-change DTO as ChangePassword, bound the same way.
        /// </summary>
        [HttpPost("completeprofile")]
        public async Task<IActionResult> CompleteProfile(Dtos.Auth.UserPasswordChangeDto changePasswordDto)
        {
            dynamic statusResponse = await _userRepo.CompleteProfile(changePasswordDto);
            return StatusCode(statusResponse.status, statusResponse);
        }

        [HttpPost("verifyaccount")]
        public async Task<IActionResult> VerifyAccount()
        {
            dynamic statusResponse = await _userRepo.VerifyAccount();
            return StatusCode(statusResponse.status, statusResponse);
        }
    }
}

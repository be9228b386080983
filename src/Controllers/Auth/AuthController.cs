/*
 * Exposes authentication endpoints under api/auth; each awaits one repository call and relays its
 * outcome. Every action reads a status member from the dynamically typed result, uses it as the
 * HTTP status code and returns the whole result as the body, so the repository decides both code
 * and payload. Actions marked Authorize require an authenticated caller, while the rest accept
 * anonymous requests.
 */
using EzGoalTracker.Dtos.Auth;
using EzGoalTracker.Repositories.Auth;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.Auth;

/// <summary>
/// With ApiController, an invalid model is rejected with 400 before the action runs, and complex
/// parameters without a source attribute are read from the request body.
/// </summary>
[Route("api/auth")]
[ApiController]
public class AuthController : ControllerBase
{
    /// <summary>
    /// The only dependency; all auth logic and status selection live behind this interface.
    /// </summary>
    private readonly IAuthRepository _loginRepo;
    public AuthController(IAuthRepository authRepository)
    {
        _loginRepo = authRepository;
    }

    [HttpPost("login")]
    public async Task<IActionResult> Login(LoginDto loginDto)
    {
        dynamic result = await _loginRepo.UserLogin(loginDto);
        // Status is bound at run time, so if the result has no status member, or it is not an int,
        // this line throws instead of returning a response.
        return StatusCode(result.status, result);
    }

    /// <summary>
    /// FromForm makes registration read form fields rather than JSON, unlike the other actions.
    /// </summary>
    [HttpPost("register")]
    public async Task<IActionResult> Register([FromForm] RegisterDto registerDto)
    {
        dynamic result = await _loginRepo.UserRegister(registerDto);
        return StatusCode(result.status, result);
    }

    [Authorize]
    [HttpPost("verifyaccount")]
    public async Task<IActionResult> VerifyAccount()
    {
        dynamic result = await _loginRepo.VerifyAccount();
        return StatusCode(result.status, result);
    }

    [Authorize]
    [HttpPost("completeprofile")]
    public async Task<IActionResult> CompleteProfile(UserPasswordChangeDto changePasswordDto)
    {
        dynamic result = await _loginRepo.CompleteProfile(changePasswordDto);
        return StatusCode(result.status, result);
    }

    /// <summary>
    /// A plain string parameter is bound from the query string, as in forgotpassword?email=value,
    /// not from the body.
    /// </summary>
    [HttpPost("forgotpassword")]
    public async Task<IActionResult> ForgotPassword(string email)
    {
        dynamic result = await _loginRepo.ForgotPassword(email);
        return StatusCode(result.status, result);
    }

    [HttpPost("resetpassword")]
    public async Task<IActionResult> ResetPassword(string email)
    {
        dynamic result = await _loginRepo.ResetPassword(email);
        return StatusCode(result.status, result);
    }

    [HttpPost("resetpasswordupdate")]
    public async Task<IActionResult> ResetPasswordUpdate(ChangePasswordDto changePasswordDto)
    {
        dynamic result = await _loginRepo.ResetPasswordUpdate(changePasswordDto);
        return StatusCode(result.status, result);
    }

    [Authorize]
    [HttpPost("changepassword")]
    public async Task<IActionResult> ChangePassword(UserPasswordChangeDto changePasswordDto)
    {
        dynamic result = await _loginRepo.ChangePassword(changePasswordDto);
        return StatusCode(result.status, result);
    }

    [Authorize]
    [HttpPost("appchangepassword")]
    public async Task<IActionResult> AppChangePassword(AppUserPasswordChangeDto changePasswordDto)
    {
        dynamic result = await _loginRepo.AppChangePassword(changePasswordDto);
        return StatusCode(result.status, result);
    }
    
    /// <summary>
    /// Has no Authorize attribute, so callers can verify an OTP before they are signed in.
    /// </summary>
    [HttpPost("verifyotp")]
    public async Task<IActionResult> VerifyOTP(VerifyDto  verifyDto)
    {
        dynamic result = await _loginRepo.VerifyOTP(verifyDto);
        return StatusCode(result.status, result);
    }
    
    [HttpPost("google-signin")]
    public async Task<IActionResult> GoogleSignIn(GoogleSignInDto googleSignInDto)
    {
        dynamic result = await _loginRepo.ValidateGoogleSignInIdToken(googleSignInDto);
        return StatusCode(result.status, result);
    }
}

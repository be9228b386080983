/*
 * Account and sign-in contract covering login, registration, verification, password changes and
 * resets, and Google sign-in. Every call returns an ExpandoObject result.
 */
using System.Dynamic;
using EzGoalTracker.Dtos.Auth;

namespace EzGoalTracker.Repositories.Auth
{
    public interface IAuthRepository
    {
        Task<ExpandoObject> UserLogin(LoginDto loginDto);
        Task<ExpandoObject> UserRegister(RegisterDto registerDto);
        /// <summary>
        /// VerifyAccount takes no input, so which account it acts on is decided inside the
        /// implementation.
        /// </summary>
        Task<ExpandoObject> VerifyAccount();
        Task<ExpandoObject> CompleteProfile(UserPasswordChangeDto changePasswordDto);
        Task<ExpandoObject> ForgotPassword(string Email);
        Task<ExpandoObject> ResetPassword(string Email);
        Task<ExpandoObject> ResetPasswordUpdate(ChangePasswordDto changePasswordDto);
        Task<ExpandoObject> ChangePassword(UserPasswordChangeDto changePasswordDto);
        Task<ExpandoObject> AppChangePassword(AppUserPasswordChangeDto changePasswordDto);
        Task<ExpandoObject> VerifyOTP(VerifyDto verifyDto);
        Task<ExpandoObject> ValidateGoogleSignInIdToken(GoogleSignInDto googleSignInDto);
    }
 }

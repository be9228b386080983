/*
 * Request bodies for signing in, checking a one-time code, and setting a new password either by
 * email or for the signed-in caller. [Required] makes model validation reject a missing, empty or
 * whitespace-only value, and each Display name supplies the field name used in that error.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.Auth
{
    public class LoginDto
    {
        [Required]
        [Display(Name = "email")]
        public string Email { get; set; } = null!;

        [Required]
        [Display(Name = "password")]
        public string Password { get; set; } = null!;
    }

    /// <summary>
    /// OTP has no Display name, so its validation error uses the property name itself.
    /// </summary>
    public class VerifyDto
    {
        [Required]
        public string Email { get; set; } = null!;

        [Required]
        public string OTP { get; set; } = null!;
    }

    public class ChangePasswordDto
    {
        [Required]
        public string Email { get; set; } = null!;

        [Required]
        [Display(Name = "password")]
        public string Password { get; set; } = null!;

        [Required]
        [Display(Name = "confirm password")]
        public string ConfirmPassword { get; set; } = null!;
    }

    public class UserPasswordChangeDto
    {
        [Required]
        [Display(Name = "password")]
        public string Password { get; set; } = null!;

        [Required]
        [Display(Name = "confirm password")]
        public string ConfirmPassword { get; set; } = null!;
    }
}

/*
 * Carries a password change: the previous password plus a new password and its confirmation.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.Auth
{
    public class AppUserPasswordChangeDto
    {
        [Required]
        [Display(Name = "Previous Password")]
        public string PreviousPassword { get; set; } = null!;

        /// <summary>
        /// StringLength fills {0} with the Display name and {2} with MinimumLength, giving "The
        /// password must be at least 6 characters long."; int.MaxValue leaves the length with no
        /// real upper limit.
        /// </summary>
        [Required]
        [StringLength(int.MaxValue, ErrorMessage = "The {0} must be at least {2} characters long.", MinimumLength = 6)]
        [Display(Name = "password")]
        public string Password { get; set; } = null!;

        [Required]
        [StringLength(int.MaxValue, ErrorMessage = "The {0} must be at least {2} characters long.", MinimumLength = 6)]
        [Display(Name = "confirm password")]
        public string ConfirmPassword { get; set; } = null!;
    }
}

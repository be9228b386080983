/*
 * Registration request: name, email, password with confirmation, phone number, device token and an
 * optional profile picture.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace EzGoalTracker.Dtos.Auth
{
    public class RegisterDto
    {
        [Required]
        [Display(Name = "name")]
        public string Name { get; set; } = null!;

        [Required]
        [Display(Name = "email")]
        public string Email { get; set; } = null!;

        [Required]
        [StringLength(int.MaxValue, ErrorMessage = "The {0} must be at least {2} characters long.", MinimumLength = 6)]
        [Display(Name = "password")]
        public string Password { get; set; } = null!;
        [Required]
        [StringLength(int.MaxValue, ErrorMessage = "The {0} must be at least {2} characters long.", MinimumLength = 6)]
        [Display(Name = "confirm password")]
        public string ConfirmPassword { get; set; } = null!;

        /// <summary>
        /// Not Required, so validation passes with no phone number despite the null! initializer.
        /// </summary>
        [Display(Name = "phone number")]
        public string PhoneNumber { get; set; } = null!;
        [Required]
        public string DeviceToken { get; set; } = null!;


        /// <summary>
        /// AllowNull marks the upload as optional; when no file is sent, the property stays null.
        /// </summary>
        [Display(Name = "profile picture")]
        [AllowNull]
        public IFormFile ProfilePicture { get; set; } = null!;

    }
}

/*
 * Carries the Google ID token and device token for sign-in; both are required.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.Auth
{
    public class GoogleSignInDto
    {
        [Required]
        public string IdToken { get; set; } = null!;
        [Required]
        public string DeviceToken { get; set; } = null!;
    }
}

/*
 * Request shapes for a user's own settings and for changing a user's status. Every field of
 * UpdateUserDto is nullable and none is required, so a request may send any subset. Its IFormFile
 * field means the picture arrives as an uploaded file in a form post.
 */
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.User
{

    public class TimeZoneDTO
    {
        [Display(Name = "Time Zone")]
        public string TimeZone { get; set; }
    }
    public class UpdateModeDto
    {
        [Required]
        public GlobalEnums.IUserMode UserMode { get; set; }
    }

    public class UpdateUserDto
    {

        [Display(Name = "name")]
        public string? Name { get; set; }

        [Display(Name = "phone number")]
        public string? PhoneNumber { get; set; }

        [Display(Name = "address")]
        public string? Address { get; set; }

        [Display(Name = "country")]
        public string? Country { get; set; }

        [Display(Name = "city")]
        public string? City { get; set; }

        [Display(Name = "zip code")]
        public string? ZipCode { get; set; }

        [Display(Name = "profile picture")]
        public IFormFile? ProfilePicture { get; set; }

        [Display(Name = "Device Token")]
        public string? DeviceToken { get; set; }

    }

    public class EditstatususerDto
    {
        [Required]
        public Guid Id { get; set; }
        /// <summary>
        /// Status carries no Required attribute; as an enum it binds to its zero value when left
        /// out.
        /// </summary>
        public EzGoalTracker.Utils.Enums.Users.UserStatuses Status { get; set; }
        /// <summary>Weeks to add or take away; needed to extend or decrease a membership.</summary>
        public int? Weeks { get; set; }
    }
}

/*
 * Request shapes for creating a staff account and for editing one. The edit shape repeats the
 * create fields and adds UserId. Only StaffMangmentDto has a map to User in MappingProfile.
 */
using EzGoalTracker.Models;
using System;
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.Staffmanagment
{
    public class StaffMangmentDto
    {

        [Required]
        [Display(Name = "name")]
        public string Name { get; set; }

        [Required]
        [Display(Name = "email")]
        public string Email { get; set; }

        /// <summary>
        /// A Guid is a value type, so an absent RoleId binds as Guid.Empty rather than null.
        /// </summary>
        [Required]
        [Display(Name = "RoleId")]
        public Guid RoleId { get; set; }
    }

    public class UpdateStaffMangmentDto
    {
        [Required]
        [Display(Name = "name")]
        public string Name { get; set; }

        [Required]
        [Display(Name = "email")]
        public string Email { get; set; }

        [Required]
        [Display(Name = "RoleId")]
        public Guid RoleId { get; set; }

        [Required]
        [Display(Name = "UserId")]
        public Guid UserId { get; set; }
    }

}

/*
 * Carries view, create, update and delete flags for each permission, and groups a list of them
 * under a role identifier with timestamps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.Role
{
    public class EditPermissionDto
    {
        /// <summary>
        /// Every [Required] in this class sits on a non-nullable type, so none can fail: omitted
        /// flags read false and an omitted id is Guid.Empty.
        /// </summary>
        [Required(ErrorMessage = "The PermissionNameId field is required.")]
        public Guid PermissionId { get; set; }
        [Required(ErrorMessage = "The IsView field is required.")]
        public bool IsView { get; set; }
        [Required(ErrorMessage = "The IsCreate field is required.")]
        public bool IsCreate { get; set; }
        [Required(ErrorMessage = "The IsUpdate field is required.")]
        public bool IsUpdate { get; set; }
        [Required(ErrorMessage = "The IsDelete field is required.")]
        public bool IsDelete { get; set; }
    }

    public class CreatePermissionDto
    {

        [Required]
        public Guid RoleId { get; set; }

        [Required]
        public List<EditPermissionDto> Permissions { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime UpdatedAt { get; set; }

    }
}

/*
 * A staff member as listed, with identity, email, status enum and creation time. The role appears
 * twice: as an optional RoleId and as a nested object that carries only the role's name.
 */
using EzGoalTracker.Utils.Enums.Users;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EzGoalTracker.Dtos.Staffmanagment
{
    public class StaffViewModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public Guid? RoleId { get; set; }
        public UserStatuses Status { get; set; }
        public StaffRoleViewModel Role { get; set; }
        public DateTime CreatedAt { get; set; }
    }

    public class StaffRoleViewModel
    {
        public string Name { get; set; }
    }
}

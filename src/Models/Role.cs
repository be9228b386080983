/*
 * Entity for a named role that holds permissions on app services and lists the users linked to it
 * through User.RoleId.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class Role
{
    [Key]
    public Guid Id { get; set; }
    public string Name { get; set; }
    public ICollection<Permission> Permissions { get; set; }
    public ICollection<User> Users { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}

/*
 * Entity for a named user role with its users; it is a link separate from Role, held by User
 * through UserRoleId.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class UserRole
{
    [Key]
    public Guid Id { get; set; }
    public string Name { get; set; }
    public ICollection<User> Users { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}

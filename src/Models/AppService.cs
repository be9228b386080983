/*
 * Entity for an app service of a given type, optionally tied to a user, with the permissions
 * through which roles get access to it. CreatedAt and UpdatedAt start at the UTC time the object
 * is built.
 */
using System.ComponentModel.DataAnnotations;
using EzGoalTracker.Utils.Enums.Services;

namespace EzGoalTracker.Models;

public class AppService
{
    [Key]
    public Guid Id { get; set; }
    public string Name { get; set; }
    public AppServiceTypeEnum AppServiceType { get; set; }
    public Guid? UserId { get; set; }
    public User User { get; set; }
    public ICollection<Permission> Permissions { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}

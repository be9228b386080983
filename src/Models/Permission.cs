/*
 * Entity granting one role six access flags on one app service. Both foreign keys are required, so
 * a permission always names a role and a service, and Role and AppService each list their
 * permissions.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class Permission
{
    [Key]
    public Guid Id { get; set; }
    public bool IsView { get; set; }
    public bool IsCreate { get; set; }
    public bool IsUpdate { get; set; }
    public bool IsDelete { get; set; }
    public bool IsImport { get; set; }
    public bool IsExport { get; set; }
    public Guid AppServiceId { get; set; }
    public AppService AppService { get; set; }
    public Guid RoleId { get; set; }
    public Role Role { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}

/*
 * Describes a role and its per-service permissions. Each permission row names one app service by
 * Id and by name, and holds four independent flags for create, delete, view and update.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.Role
{
    public class RolesViewModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public List<RolesPermissionsViewModel> Permissions { get; set; }
    }

    public class RolesPermissionsViewModel
    {
        public Guid Id { get; set; }
        public Guid AppServiceId { get; set; }
        public string AppService { get; set; }
        public bool IsCreate { get; set; }
        public bool IsDelete { get; set; }
        public bool IsView { get; set; }
        public bool IsUpdate { get; set; }
    }
}

/*
 * Role create and update requests: a name plus the ids of app services, with each list starting
 * empty rather than null.
 */
namespace EzGoalTracker.Dtos.Role
{
    public class RoleDto
    {
        public string Name { get; set; }
        public List<Guid> appServices { get; set; } = new();
    }

    public class UdateRoleDto
    {
        public Guid RoleId { get; set; }
        public string Name { get; set; }
        public List<Guid> appServices { get; set; } = new();
    }
}

/*
 * Role name constants; note that User holds the string "AppUser".
 */
namespace EzGoalTracker.Models
{
    public static class SystemUserRoles
    {
        public const string Admin = "Admin";
        public const string User = "AppUser";
    }
}

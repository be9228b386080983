/*
 * Covers staff management by the super admin: staff members are invited into a freshly made role,
 * then signed in, listed, edited, given a new password and deleted. AdminWithRole makes a uniquely
 * named role holding the first two app services by name. Invite then sends an invitation with a
 * unique email and returns the new user's id read from the database, and the tests build on the
 * two helpers in that order. Results are checked both through the API and directly against the
 * stored users, ending with an app user being refused the staff list.
 */
using System.Net;
using System.Net.Http.Json;
using EzGoalTracker.Utils.Enums.Users;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EzGoalTracker.Tests;

[Collection("app")]
public class StaffTests(AppFactory app)
{
    /// <summary>
    /// Every invited staff member is expected to carry this id as ParentId.
    /// </summary>
    static readonly Guid SuperAdminId = new("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7");

    async Task<(HttpClient admin, Guid roleId, string roleName)> AdminWithRole()
    {
        var admin = await app.SuperAdmin();
        // The random suffix keeps role names unique, since the new role's id is looked up by name
        // with Single.
        var roleName = "Staff role " + Guid.NewGuid().ToString("N")[..6];
        var services = app.Db(db => db.AppServices.OrderBy(a => a.Name).Select(a => a.Id).Take(2).ToList());
        (await admin.PostAsJsonAsync("api/Role/AddRoles", new { name = roleName, appServices = services })).EnsureSuccessStatusCode();
        return (admin, app.Db(db => db.Roles.Single(r => r.Name == roleName).Id), roleName);
    }

    async Task<(Guid id, string email)> Invite(HttpClient admin, Guid roleId, string name = "Sam Staff")
    {
        // The email is unique on each call, so the Single lookup below finds exactly the invited
        // user.
        var email = $"staff{Guid.NewGuid():N}@mail.example";
        var result = await admin.PostAsJsonAsync("api/superadmin/staff/Invitation", new { name, email, roleId }).Body();
        Assert.Equal(200, (int)result["status"]);
        return (app.Db(db => db.Users.Single(u => u.Email == email).Id), email);
    }

    [Fact]
    public async Task InvitedStaffCompletesTheProfileAndSignsInAsAdmin()
    {
        var (admin, roleId, _) = await AdminWithRole();
        var (id, email) = await Invite(admin, roleId);

        var staff = app.Db(db => db.Users.Single(u => u.Id == id));
        Assert.Equal(UserStatuses.Invited, staff.Status);
        Assert.Equal(SuperAdminId, staff.ParentId);
        Assert.Equal(roleId, staff.RoleId);

        // The token comes from the link in the invitation mail. Used as the bearer token, it lets
        // completeprofile set the password that the staff member then signs in with.
        var token = Services.LinkToken(Services.Mail(email, "Staff Invitation"));
        var complete = await app.Bearer(token).PostAsJsonAsync("api/auth/completeprofile", new { password = "staffpw1", confirmPassword = "staffpw1" });
        Assert.Equal(HttpStatusCode.OK, complete.StatusCode);

        var signedIn = await app.LoggedIn(email, "staffpw1");
        // Reaching a superadmin endpoint shows the signed-in staff member has admin access.
        Assert.Equal(HttpStatusCode.OK, (await signedIn.GetAsync("api/superadmin/Data/Images")).StatusCode);

        // The same email in upper case is still refused with 409, so the duplicate check ignores
        // case.
        var again = await admin.PostAsJsonAsync("api/superadmin/staff/Invitation", new { name = "x", email = email.ToUpperInvariant(), roleId });
        Assert.Equal(HttpStatusCode.Conflict, again.StatusCode);
    }

    [Fact]
    public async Task StaffListFiltersByNameOrEmailAndRole()
    {
        var (admin, roleId, roleName) = await AdminWithRole();
        var marker = Guid.NewGuid().ToString("N")[..8];
        var (id, _) = await Invite(admin, roleId, "Member " + marker);
        await Invite(admin, roleId, "Other person");

        // The marker is sent in upper case, so the name-or-email match must ignore case. Single
        // shows that the other invitee is not matched.
        var byName = await admin.GetAsync($"api/superadmin/staff/getstaff?PageNumber=1&PageSize=10&NameOrEmail={marker.ToUpperInvariant()}").Body();
        Assert.Equal(id, (Guid)byName["data"]["data"].Single()["id"]);

        // With a page size of 1, totalCount still counts both staff members in the fresh role
        // while the page holds only one row.
        var byRole = await admin.GetAsync($"api/superadmin/staff/getstaff?PageNumber=1&PageSize=1&RoleName={roleName}").Body();
        Assert.Equal(2, (int)byRole["data"]["totalCount"]);
        Assert.Single(byRole["data"]["data"]);
    }

    [Fact]
    public async Task EditResetAndDeleteAStaffMember()
    {
        var (admin, roleId, _) = await AdminWithRole();
        // A second role gives the edit a different role to move the staff member to.
        var (_, otherRole, _) = await AdminWithRole();
        var (id, email) = await Invite(admin, roleId);

        var newEmail = "moved" + email;
        var edit = await admin.PutAsJsonAsync("api/superadmin/staff/UpdateStaff", new { userId = id, name = "Edited", email = newEmail, roleId = otherRole });
        Assert.Equal(HttpStatusCode.OK, edit.StatusCode);
        var stored = app.Db(db => db.Users.Single(u => u.Id == id));
        Assert.Equal(("Edited", newEmail, (Guid?)otherRole), (stored.Name, stored.Email, stored.RoleId));
        var appUser = await app.NewAppUser();
        // The same update aimed at an ordinary app user must fail with 404 and leave that user's
        // RoleId null.
        var notInvited = await admin.PutAsJsonAsync("api/superadmin/staff/UpdateStaff", new { userId = appUser.Id, name = "Edited", email = "x" + appUser.Email, roleId = otherRole });
        Assert.Equal(HttpStatusCode.NotFound, notInvited.StatusCode);
        Assert.Null(app.Db(db => db.Users.Single(u => u.Id == appUser.Id).RoleId));

        var reset = await admin.PostAsJsonAsync("api/superadmin/staff/Restpassword", new { email = newEmail, password = "resetpw1", confirmPassword = "resetpw1" });
        Assert.Equal(HttpStatusCode.OK, reset.StatusCode);
        // Signing in with the reset password shows the reset was stored.
        Assert.Equal(200, (int)(await app.Login(newEmail, "resetpw1"))["status"]);

        // The reset applies only to staff, so the super admin's email is answered with 404.
        var notStaff = await admin.PostAsJsonAsync("api/superadmin/staff/Restpassword", new { email = Accounts.SuperAdminEmail, password = "resetpw1", confirmPassword = "resetpw1" });
        Assert.Equal(HttpStatusCode.NotFound, notStaff.StatusCode);

        Assert.Equal(HttpStatusCode.OK, (await admin.DeleteAsync($"api/superadmin/staff/{id}")).StatusCode);
        Assert.False(app.Db(db => db.Users.Any(u => u.Id == id)));
        // A second delete of the same id finds nothing and answers 404.
        Assert.Equal(HttpStatusCode.NotFound, (await admin.DeleteAsync($"api/superadmin/staff/{id}")).StatusCode);
    }

    [Fact]
    public async Task SessionDataGivesTheCallerItsRoleAndMenu()
    {
        var (admin, roleId, roleName) = await AdminWithRole();
        var (_, email) = await Invite(admin, roleId);
        // Setting the password through the reset endpoint skips the invitation mail.
        await admin.PostAsJsonAsync("api/superadmin/staff/Restpassword", new { email, password = "menupw1", confirmPassword = "menupw1" });
        var staff = await app.LoggedIn(email, "menupw1");

        var data = await staff.GetAsync("api/superadmin/staff/setdata").Body();

        Assert.Equal(200, (int)data["status"]);
        Assert.Equal(email, (string)data["data"]["user"]["email"]);
        Assert.Equal(roleName, (string)data["data"]["role"]["name"]);
        // Two menu entries are expected, as many as the services AdminWithRole gives the role.
        Assert.Equal(2, data["data"]["sideMenu"].Count());
    }

    [Fact]
    public async Task AppUsersCannotManageStaff()
    {
        var user = await app.NewAppUser();
        Assert.Equal(HttpStatusCode.Forbidden, (await user.Client.GetAsync("api/superadmin/staff/getstaff")).StatusCode);
    }
}

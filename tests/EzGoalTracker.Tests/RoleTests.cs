/*
 * Exercises role and permission management as the super admin through three controllers. api/Role
 * and api/superadmin/Role share the JSON lifecycle in RoleLifecycle, while api/superadmin/Role
 * also takes form posts and pages app services. Each step is checked against the database through
 * three small query helpers: one reads service ids in name order, one looks up a role by its
 * unique name, and one lists a role's granted service ids in sorted order. The last test covers
 * unknown ids and an app user without access.
 */
using System.Net;
using System.Net.Http.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using static EzGoalTracker.Tests.Accounts;

namespace EzGoalTracker.Tests;

[Collection("app")]
public class RoleTests(AppFactory app)
{
    /// <summary>
    /// Services are taken in name order, so the same count gives the same ids as long as no service
    /// sorting ahead of them is added.
    /// </summary>
    List<Guid> AppServices(int count) => app.Db(db => db.AppServices.OrderBy(a => a.Name).Select(a => a.Id).Take(count).ToList());

    /// <summary>
    /// Single throws when the name is missing or duplicated, which is why every role name here gets
    /// a random suffix.
    /// </summary>
    Guid RoleId(string name) => app.Db(db => db.Roles.Single(r => r.Name == name).Id);

    /// <summary>
    /// The ids are sorted so that comparisons ignore the order in which permissions were stored.
    /// </summary>
    List<Guid> Services(Guid roleId) => app.Db(db => db.Permissions.Where(p => p.RoleId == roleId).Select(p => p.AppServiceId).OrderBy(x => x).ToList());

    /// <summary>The eight jobs of one role controller, at its base route.</summary>
    async Task RoleLifecycle(string route)
    {
        var admin = await app.SuperAdmin();
        var name = "Role " + Guid.NewGuid().ToString("N")[..8];
        // With three services, the edit below can drop the first, keep the second and add the
        // third.
        var services = AppServices(3);

        var list = await admin.GetAsync($"{route}/GetAppservices").Body();
        Assert.Equal(200, (int)list["status"]);
        // data.First.First is the first value inside the first member of data, so the check only
        // needs the list to be non-empty, whatever its member is called.
        Assert.NotEmpty(list["data"].First.First);

        var add = await admin.PostAsJsonAsync($"{route}/AddRoles", new { name, appServices = services.Take(2) }).Body();
        Assert.Equal(200, (int)add["status"]);
        var roleId = RoleId(name);
        Assert.Equal(services.Take(2).OrderBy(x => x), Services(roleId));

        // name[5..] cuts off the "Role " prefix, so the filter searches with part of the name; for
        // "Role 1a2b3c4d" it sends "1a2b3c4d".
        var paged = await admin.GetAsync($"{route}/GetRoles?PageNumber=1&PageSize=5&RoleName={name[5..]}").Body();
        // The two controllers put the page's rows under different members, data or item, so either
        // one is accepted.
        var found = (paged["data"]["data"] ?? paged["data"]["item"]).Single();
        Assert.Equal(name, (string)found["name"]);
        Assert.Equal(2, found["permissions"].Count());

        var dropdown = await admin.GetAsync($"{route}/GetRoleslist").Body();
        // The JSONPath $..name finds name at any depth, so the nesting of the dropdown doesn't
        // matter.
        Assert.Contains(dropdown["data"].SelectTokens("$..name").Select(t => (string)t), n => n == name);

        var renamed = name + " edited";
        var edit = await admin.PutAsJsonAsync($"{route}/EditRoles", new { roleId, name = renamed, appServices = services.Skip(1) });
        Assert.Equal(HttpStatusCode.OK, edit.StatusCode);
        Assert.Equal(services.Skip(1).OrderBy(x => x), Services(roleId));
        // Because the renamed role still has the old id, the edit must have changed the role in
        // place rather than adding a new one.
        Assert.Equal(roleId, RoleId(renamed));

        var permissions = await admin.GetAsync($"{route}/GetPermissions?Id={roleId}").Body();
        // Here too the member is result or permissions depending on the controller; the first
        // permission is enough to test the flags.
        var permissionId = (Guid)(permissions["data"]["result"] ?? permissions["data"]["permissions"]).First["id"];
        var flags = await admin.PutAsJsonAsync($"{route}/EditPermission", new
        {
            roleId,
            permissions = new[] { new { permissionId, isView = true, isCreate = true, isUpdate = false, isDelete = true } }
        });
        Assert.Equal(HttpStatusCode.OK, flags.StatusCode);
        var stored = app.Db(db => db.Permissions.Single(p => p.Id == permissionId));
        Assert.True(stored.IsView && stored.IsCreate && stored.IsDelete && !stored.IsUpdate);

        Assert.Equal(HttpStatusCode.OK, (await admin.DeleteAsync($"{route}/{roleId}")).StatusCode);
        // Both the role and every permission that points at it must be gone.
        Assert.False(app.Db(db => db.Roles.Any(r => r.Id == roleId) || db.Permissions.Any(p => p.RoleId == roleId)));
    }

    [Fact]
    public async Task RolesThroughApiRole()
    {
        await RoleLifecycle("api/Role");

        // a service that sorts first moves no other service in or out of the hidden ones
        var added = app.Db(db => { var s = db.AppServices.Add(new EzGoalTracker.Models.AppService { Name = "Alerts" }).Entity; db.SaveChanges(); return s.Id; });
        try
        {
            var list = await (await app.SuperAdmin()).GetAsync("api/Role/GetAppservices").Body();
            var names = list["data"]["permissionList"].Select(s => (string)s["name"]).ToList();
            Assert.Equal(app.Db(db => db.AppServices.Select(a => a.Name).ToList()).Except(new[] { "Coachings", "Staffs", "Supports" }).OrderBy(n => n), names.OrderBy(n => n));
        }
        finally { app.Db(db => { db.AppServices.Remove(db.AppServices.Find(added)); return db.SaveChanges(); }); }
    }

    [Fact]
    public Task RolesThroughTheCancellableController() => RoleLifecycle("api/superadmin/Role");

    [Fact]
    public async Task TheFormControllerPagesServicesAndAddsAndEditsRoles()
    {
        var admin = await app.SuperAdmin();
        // Without a route suffix this controller pages app services. A full page 2 of size 4 needs
        // at least eight services, and totalCount is the number of all services.
        var page = await admin.GetAsync("api/superadmin/Role?PageNumber=2&PageSize=4").Body();
        Assert.Equal(4, page["data"]["data"].Count());
        Assert.Equal(app.Db(db => db.AppServices.Count()), (int)page["data"]["totalCount"]);

        var name = "Form " + Guid.NewGuid().ToString("N")[..8];
        var services = AppServices(2);
        // The repeated appServices field sends both ids as one list in the form post.
        var form = Form(("Name", name), ("appServices", services[0].ToString()), ("appServices", services[1].ToString()));
        Assert.Equal(HttpStatusCode.OK, (await admin.PostAsync("api/superadmin/Role", form)).StatusCode);
        var roleId = RoleId(name);
        Assert.Equal(services.OrderBy(x => x), Services(roleId));

        var edit = Form(("RoleId", roleId.ToString()), ("Name", name + "!"), ("appServices", services[0].ToString()));
        Assert.Equal(HttpStatusCode.OK, (await admin.PutAsync("api/superadmin/Role", edit)).StatusCode);
        // Editing with a single service leaves only that service's permission on the role.
        Assert.Equal(new[] { services[0] }, Services(roleId));
    }

    [Fact]
    public async Task UnknownRolesAndAppUsers()
    {
        var admin = await app.SuperAdmin();
        // An unknown role id on EditRoles is answered with 500, while deleting an unknown id on
        // either route gives 404.
        var edit = await admin.PutAsJsonAsync("api/Role/EditRoles", new { roleId = Guid.NewGuid(), name = "x", appServices = Array.Empty<Guid>() });
        Assert.Equal(HttpStatusCode.InternalServerError, edit.StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await admin.DeleteAsync($"api/Role/{Guid.NewGuid()}")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await admin.DeleteAsync($"api/superadmin/Role/{Guid.NewGuid()}")).StatusCode);

        var user = await app.NewAppUser();
        Assert.Equal(HttpStatusCode.Forbidden, (await user.Client.GetAsync("api/Role/GetRoleslist")).StatusCode);
    }
}

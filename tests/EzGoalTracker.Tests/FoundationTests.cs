using System.Net;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Enums.Users;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EzGoalTracker.Tests;

[Collection("app")]
public class FoundationTests(AppFactory app)
{
    /// <summary>
    /// The id of the user these tests use as the super admin.
    /// </summary>
    static readonly Guid SuperAdmin = new("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7");

    Guid AppUser()
    {
        // Creates an active user with a random address and saves it; the id read afterwards is the
        // one set on the entity when it was saved.
        var user = new User { Name = "Plain", Email = $"{Guid.NewGuid():N}@mail.example", Password = "secret1", Status = UserStatuses.Active };
        app.Db(db => { db.Users.Add(user); return db.SaveChanges(); });
        return user.Id;
    }

    [Fact]
    public async Task TimeZonesListTheHostZones()
    {
        var zones = JArray.Parse(await app.CreateClient().GetStringAsync("api/timezones"));
        // The zone list must include the id "Pakistan Standard Time" among the host's zones.
        Assert.Contains("Pakistan Standard Time", zones.Values<string>());

        var now = await (await app.CreateClient().GetAsync("api/timezones/GetCurrentTime")).Json();
        // The server's UTC time must be within five minutes of the test's own clock.
        Assert.True(Math.Abs((now["data"]["utcTime"].Value<DateTime>() - DateTime.UtcNow).TotalMinutes) < 5);
    }

    [Fact]
    public async Task PublicAppSettingsComeFromTheSeededRows()
    {
        var urls = await (await app.CreateClient().GetAsync("api/Public/AppURls")).Json();
        var seeded = app.Db(db => db.AppUrls.First());
        // The settings come back at the top level of the JSON next to a status field, not under
        // data, and must equal the first seeded row.
        Assert.Equal(200, (int)urls["status"]);
        Assert.Equal(seeded.AdminBaseURL, (string)urls["AdminBaseURL"]);

        var images = await (await app.CreateClient().GetAsync("api/Public/AppImages")).Json();
        Assert.Equal(app.Db(db => db.AppImages.First().GoalTracker_Logo), (string)images["GoalTracker_Logo"]);
    }

    [Fact]
    public async Task DefaultImagesNeedASignedInUser()
    {
        // Without a token the images route answers Unauthorized; with a user token it returns the
        // seeded paths.
        Assert.Equal(HttpStatusCode.Unauthorized, (await app.CreateClient().GetAsync("api/Data/Images")).StatusCode);

        var images = await (await app.ClientWith(app.TokenFor(AppUser())).GetAsync("api/Data/Images")).Json();
        var seeded = app.Db(db => db.DefaultImages.Select(d => d.Path).ToList());
        // Both lists are sorted before comparing, so their order does not matter.
        Assert.Equal(seeded.OrderBy(p => p), images["data"]["defaultImagesModel"].Select(i => (string)i["path"]).OrderBy(p => p));
    }

    [Fact]
    public async Task AdminDefaultImagesRefuseAnAppUser()
    {
        var admin = await app.ClientWith(app.TokenFor(SuperAdmin)).GetAsync("api/superadmin/Data/Images");
        Assert.Equal(HttpStatusCode.OK, admin.StatusCode);
        Assert.NotEmpty((await admin.Json())["data"]["defaultImagesModel"]);

        var user = await app.ClientWith(app.TokenFor(AppUser())).GetAsync("api/superadmin/Data/Images");
        // An app user is signed in but lacks the admin role, so the admin route answers Forbidden
        // rather than Unauthorized.
        Assert.Equal(HttpStatusCode.Forbidden, user.StatusCode);
    }

    [Fact]
    public async Task RealTimeUsersListsWhoCalled()
    {
        await app.ClientWith(app.TokenFor(SuperAdmin)).GetAsync("api/Data/Images");

        // The analytics route itself needs a signed-in caller.
        Assert.Equal(HttpStatusCode.Unauthorized, (await app.CreateClient().GetAsync("api/Analytics/GetRealTimeUsers")).StatusCode);
        var active = await (await app.ClientWith(app.TokenFor(SuperAdmin)).GetAsync("api/Analytics/GetRealTimeUsers")).Json();
        Assert.Contains("/api/Data/Images", active["activeUsers"]["SuperAdmin"]["requestPaths"].Values<string>());

        // After 110 anonymous calls the anonymous entry keeps only 100 request paths, so the list
        // is capped.
        for (var i = 0; i < 110; i++) await app.CreateClient().GetAsync("api/timezones");
        active = await (await app.ClientWith(app.TokenFor(SuperAdmin)).GetAsync("api/Analytics/GetRealTimeUsers")).Json();
        Assert.Equal(100, active["activeUsers"]["Anonymous"]["requestPaths"].Count());
    }
}

/*
 * Tests the user profile endpoints with freshly registered users, reading stored rows through
 * Stored. They cover the profile view with its plan and picture link, replacing the picture in
 * object storage, the time zone and mood settings, account deletion and the password and
 * verification routes. A user who never set a time zone shows that the profile read requires one.
 */
using System.Net;
using System.Net.Http.Json;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Global;
using Newtonsoft.Json.Linq;
using Xunit;
using static EzGoalTracker.Tests.Accounts;

namespace EzGoalTracker.Tests;

[Collection("app")]
public class ProfileTests(AppFactory app)
{
    /// <summary>
    /// Reads the user row as it is stored now, so each call sees the latest values.
    /// </summary>
    User Stored(Guid id) => app.Db(db => db.Users.Single(u => u.Id == id));

    [Fact]
    public async Task ProfileShowsTheFreePlanAndThePictureLink()
    {
        var user = await app.NewAppUser();
        var form = Form(("Name", "Renamed")).WithFile("ProfilePicture", "new.png", "first"u8.ToArray());
        await user.Client.PutAsync("api/user", form);

        var profile = await user.Client.GetAsync("api/user").Body();

        Assert.Equal(200, (int)profile["status"]);
        var data = profile["data"];
        Assert.Equal("Renamed", (string)data["result"]["name"]);
        Assert.Equal(DefaultTimeZone, (string)data["result"]["timeZone"]);
        // the link, opened as returned, gives the uploaded bytes
        using var http = new HttpClient();
        // The returned picture value is a URL that serves the uploaded bytes directly.
        Assert.Equal("first"u8.ToArray(), await http.GetByteArrayAsync((string)data["result"]["profilePicture"]));
        Assert.Equal("Free", (string)data["planName"]);
        Assert.False((bool)data["isPaid"]);
        // A new user has no goals and is on the unpaid Free plan.
        Assert.Equal(0, (int)data["goalCount"]);
    }

    [Fact]
    public async Task ProfileNeedsATimeZone()
    {
        var email = $"tz{Guid.NewGuid():N}@mail.example";
        await app.Register(email);
        // The user has only registered and uses the verification link token as bearer, with no
        // time zone set, so the profile read gets 400.
        var client = app.Bearer(Services.LinkToken(Services.Mail(email, "Account Created")));
        Assert.Equal(HttpStatusCode.BadRequest, (await client.GetAsync("api/user")).StatusCode);
    }

    [Fact]
    public async Task EditWithANewPictureRemovesTheOldOne()
    {
        var user = await app.NewAppUser();
        // A form with only a file still uploads a picture.
        await user.Client.PutAsync("api/user", Form().WithFile("ProfilePicture", "a.png", "old"u8.ToArray()));
        var oldKey = Stored(user.Id).ProfilePicture;

        var result = await user.Client.PutAsync("api/user", Form(("City", "Lahore")).WithFile("ProfilePicture", "b.png", "new"u8.ToArray())).Body();

        Assert.Equal(200, (int)result["status"]);
        var stored = Stored(user.Id);
        Assert.Equal("Lahore", stored.City);
        // Fields left out of the form keep their values, so Name stays the registered "Tester".
        Assert.Equal("Tester", stored.Name);
        Assert.Equal("new"u8.ToArray(), Services.StoredObject(stored.ProfilePicture));
        // The old object may be removed after the response, so it is polled.
        Assert.True(Services.Eventually(() => Services.StoredObject(oldKey) == null));
    }

    [Fact]
    public async Task TimeZoneTakesAHostNameAndRefusesAnUnknownOne()
    {
        var user = await app.NewAppUser();
        var set = await user.Client.PutAsJsonAsync("api/user/update-timezone", new { timeZone = "Pakistan Standard Time" });
        Assert.Equal(HttpStatusCode.OK, set.StatusCode);
        // The Windows zone name is stored as the display name of the IANA zone Asia/Karachi.
        Assert.Equal(TimeZoneInfo.FindSystemTimeZoneById("Asia/Karachi").DisplayName, Stored(user.Id).TimeZone);

        var unknown = await user.Client.PutAsJsonAsync("api/user/update-timezone", new { timeZone = "Nowhere Time" });
        Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
    }

    [Fact]
    public async Task MoodAndAppSettingsAreTheCallers()
    {
        var user = await app.NewAppUser();
        // userMode 4 is stored as IUserMode.happy.
        var mood = await user.Client.PutAsJsonAsync("api/user/update-user-mode", new { userMode = 4 });
        Assert.Equal(HttpStatusCode.OK, mood.StatusCode);
        Assert.Equal(EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums.IUserMode.happy, Stored(user.Id).UserMode);

        var settings = await user.Client.GetAsync("api/user/userappsetting").Body();
        Assert.Equal(200, (int)settings["status"]);
        Assert.Equal(user.Id, (Guid)settings["data"]["userId"]);
    }

    [Fact]
    public async Task DeleteAccountMarksItDeletedAndMails()
    {
        var user = await app.NewAppUser();
        var result = await user.Client.DeleteAsync("api/user");
        Assert.Equal(HttpStatusCode.OK, result.StatusCode);
        Assert.Equal(UserStatuses.Deleted, Stored(user.Id).Status);
        Assert.Contains("/recover-profile?email=", Services.Mail(user.Email, "Delete Account").HtmlBody);
        // Once deleted, login reports 404 in its envelope.
        Assert.Equal(404, (int)(await app.Login(user.Email, user.Password))["status"]);
    }

    [Fact]
    public async Task UserRoutesChangePasswordCompleteAndVerify()
    {
        var user = await app.NewAppUser();
        var change = await user.Client.PostAsJsonAsync("api/user/changepassword", new { password = "userpw22", confirmPassword = "userpw22" });
        Assert.Equal(HttpStatusCode.OK, change.StatusCode);
        Assert.Equal(200, (int)(await app.Login(user.Email, "userpw22"))["status"]);
        // The "Password Changed" mail links to GlobalAppDefaults.AppURL.
        Assert.Contains($"href=\"{GlobalAppDefaults.AppURL}\"", Services.Mail(user.Email, "Password Changed").HtmlBody);

        var complete = await user.Client.PostAsJsonAsync("api/user/completeprofile", new { password = "x1x1x1", confirmPassword = "x1x1x1" });
        // completeprofile refuses a normal logged-in user's token with 401.
        Assert.Equal(HttpStatusCode.Unauthorized, complete.StatusCode);

        var email = $"v{Guid.NewGuid():N}@mail.example";
        await app.Register(email);
        // The verifyaccount route under api/user, reached with the mailed token, makes the account
        // Active.
        var verify = await app.Bearer(Services.LinkToken(Services.Mail(email, "Account Created"))).PostAsync("api/user/verifyaccount", null);
        Assert.Equal(HttpStatusCode.OK, verify.StatusCode);
        Assert.Equal(UserStatuses.Active, app.Db(db => db.Users.Single(u => u.Email == email).Status));
    }
}

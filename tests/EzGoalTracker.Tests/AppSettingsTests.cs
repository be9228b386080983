/*
 * Checks the app settings from both sides: the super admin edits the texts and feature switches,
 * read back from its own UserSetting row, and an app user sees them while keeping its own theme
 * colour and free-plan payment.
 */
using System.Net;
using System.Net.Http.Json;
using EzGoalTracker.Models;
using Xunit;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Tests;

[Collection("app")]
public class AppSettingsTests(AppFactory app)
{
    /// <summary>
    /// Id of the super admin; its UserSetting row is where the admin routes' changes are read back.
    /// </summary>
    static readonly Guid SuperAdminId = new("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7");

    UserSetting AdminRow() => app.Db(db => db.UserSettings.Single(s => s.UserId == SuperAdminId));

    [Fact]
    public async Task TheAdminEditsTheTextsAndSwitchesTheFeatures()
    {
        var admin = await app.SuperAdmin();
        var read = await admin.GetAsync("api/superadmin/appsettings").Body();
        Assert.Equal(200, (int)read["status"]);

        var before = AdminRow();
        // An empty subTitle is expected to leave the stored one unchanged, and the application
        // name must not change either.
        var update = await admin.PutAsJsonAsync("api/superadmin/appsettings", new { title = "New title", subTitle = "", aboutApp = "About us" });
        Assert.Equal(HttpStatusCode.OK, update.StatusCode);
        var after = AdminRow();
        Assert.Equal(("New title", before.SubTitle, "About us", before.ApplciationName), (after.Title, after.SubTitle, after.AboutApp, after.ApplciationName));

        // Each route is paired with the flag it sets; switching off then on checks both values and
        // leaves every switch on.
        foreach (var (route, read1) in new (string, Func<UserSetting, bool>)[]
        {
            ("ThemeStatus", s => s.ThemeStatus), ("DailyTipsStatus", s => s.DailyTipsStatus),
            ("CoachingStatus", s => s.PersonalCoachingStatus), ("OnlineSupportStatus", s => s.OnlineSupport)
        })
        {
            foreach (var status in new[] { false, true })
            {
                Assert.Equal(HttpStatusCode.OK, (await admin.PutAsJsonAsync($"api/superadmin/appsettings/{route}", new { status })).StatusCode);
                Assert.Equal(status, read1(AdminRow()));
            }
        }
    }

    [Fact]
    public async Task TheAppUserSeesTheAdminsTextsAndSwitches()
    {
        var user = await app.NewAppUser();
        var settings = await user.Client.GetAsync("api/appsettings").Body();
        var admin = AdminRow();
        var shown = settings["data"]["c"];
        // The user sees the admin's title and switch but its own id; with its own settings rows
        // removed, the title must still come from the admin's row.
        Assert.Equal((admin.Title, admin.DailyTipsStatus, user.Id), ((string)shown["title"], (bool)shown["dailyTipsStatus"], (Guid)shown["userId"]));
        app.Db(db => { db.UserSettings.RemoveRange(db.UserSettings.Where(s => s.UserId == user.Id)); return db.SaveChanges(); });
        Assert.Equal(admin.Title, (string)(await user.Client.GetAsync("api/appsettings").Body())["data"]["c"]["title"]);

        Assert.Equal(HttpStatusCode.OK, (await user.Client.PutAsJsonAsync("api/appsettings/UpdateThemeColor", new { color = "#123456" })).StatusCode);
        Assert.Equal("#123456", app.Db(db => db.UserSettings.Single(s => s.UserId == user.Id).AppColor));
    }

    [Fact]
    public async Task BackToTheFreePlanRecordsAFreePayment()
    {
        var user = await app.NewAppUser();
        var result = await user.Client.PutAsync("api/appsettings/BackToFreePlan", null);
        Assert.Equal(HttpStatusCode.OK, result.StatusCode);

        var payment = app.Db(db => db.Payments.Single(p => p.UserId == user.Id));
        Assert.Equal((PayementType.Free, new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), true), (payment.PayementType, payment.PlanId.Value, payment.IsPaid));
        // The free plan's payment is marked paid and expires over 900 years ahead, and going back
        // to it turns on all four switches.
        Assert.True(payment.ExpiryDate > DateTime.UtcNow.AddYears(900));
        var flags = app.Db(db => db.UserSettings.Single(s => s.UserId == user.Id));
        Assert.True(flags.ThemeStatus && flags.DailyTipsStatus && flags.PersonalCoachingStatus && flags.OnlineSupport);
    }
}

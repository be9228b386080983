/*
 * Checks the super-admin user routes through the running program: the user, billing and trial
 * lists, the admin's own profile, status edits with their payments, switches and mails, the
 * dashboard counts, and the refusal of app users. Payments come from Purchase or from status edits
 * given a number of weeks, and the tests read the Payments, PaymentLogs and UserSettings rows back
 * through app.Db.
 */
using System.Net;
using System.Net.Http.Json;
using EzGoalTracker.Utils.Enums.Users;
using Newtonsoft.Json.Linq;
using Xunit;
using static EzGoalTracker.Tests.Accounts;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Tests;

[Collection("app")]
public class AdminUserTests(AppFactory app)
{
    /// <summary>
    /// Plan id sent by Purchase and expected on trial payments; the lists are expected to name it
    /// "Premium".
    /// </summary>
    static readonly Guid Premium = new("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f");

    /// <summary>
    /// Sends the status as its number, with weeks as null when not given.
    /// </summary>
    Task<HttpResponseMessage> SetStatus(HttpClient admin, Guid id, UserStatuses status, int? weeks = null) =>
        admin.PutAsJsonAsync("api/superadmin/user/Edituserstatus", new { id, status = (int)status, weeks });

    internal static Task<HttpResponseMessage> Purchase(Account user) => user.Client.PostAsJsonAsync("api/payment/AddPayments", new
    {
        planId = Premium, cardType = "Visa", cardNumber = "4242424242424242", cardHolder = "Payer", expiryDate = DateTime.UtcNow.AddYears(1), cvv = "123"
    });

    [Fact]
    public async Task UsersBillingAndTrialListsWithTheirPlans()
    {
        var admin = await app.SuperAdmin();
        var buyer = await app.NewAppUser();
        var trier = await app.NewAppUser();
        (await Purchase(buyer)).EnsureSuccessStatusCode();
        (await SetStatus(admin, trier.Id, UserStatuses.Extend_Membership, 2)).EnsureSuccessStatusCode();

        // Filtered by the buyer's email, the Active status and a start date of yesterday, the
        // buyer must be the one row, with Premium as its plan; the same email with the Blocked
        // status finds nobody.
        var byEmail = await admin.GetAsync($"api/superadmin/user/Getuser?PageNumber=1&PageSize=10&NameOrEmail={buyer.Email}&Status={(int)UserStatuses.Active}&StartDate={DateTime.UtcNow.AddDays(-1):yyyy-MM-dd}").Body();
        var listed = byEmail["data"]["data"].Single();
        Assert.Equal(("Premium", buyer.Id), ((string)listed["activePlanName"], (Guid)listed["id"]));
        var none = await admin.GetAsync($"api/superadmin/user/Getuser?NameOrEmail={buyer.Email}&Status={(int)UserStatuses.Blocked}").Body();
        Assert.Empty(none["data"]["data"]);

        var billing = await admin.GetAsync("api/superadmin/user/Getbilling?PageNumber=1&PageSize=100").Body();
        // The lists are searched as JSON text for the user ids: the buyer is billed, while the
        // user given two extra weeks is a trial user shown as "Free Trial".
        Assert.Contains(buyer.Id.ToString(), billing["data"].ToString());
        Assert.DoesNotContain(trier.Id.ToString(), billing["data"].ToString());

        var trials = await admin.GetAsync("api/superadmin/user/Gettrialusers?PageNumber=1&PageSize=100").Body();
        Assert.Contains(trier.Id.ToString(), trials["data"].ToString());
        Assert.Contains("Free Trial", trials["data"].ToString());

        var one = await admin.GetAsync($"api/superadmin/user/{buyer.Id}").Body();
        Assert.Equal(("Premium", true), ((string)one["data"]["user"]["accounttype"], (bool)one["data"]["user"]["accounttypestatus"]));
        Assert.Equal("Paid", (string)one["data"]["user"]["recenttransactions"].Single()["status"]);
    }

    [Fact]
    public async Task TheAdminReadsAndEditsItsOwnProfile()
    {
        var admin = await app.SuperAdmin();
        var profile = await admin.GetAsync("api/superadmin/user").Body();
        Assert.Equal(200, (int)profile["status"]);
        Assert.Contains(SuperAdminEmail, profile["data"].ToString());

        var edit = await admin.PutAsync("api/superadmin/user", Form(("Name", "SuperAdmin"), ("City", "Karachi")).WithFile("ProfilePicture", "admin.png", "admin-face"u8.ToArray()));
        Assert.Equal(HttpStatusCode.OK, edit.StatusCode);
        var stored = app.Db(db => db.Users.Single(u => u.Email == SuperAdminEmail));
        Assert.Equal("Karachi", stored.City);
        Assert.Equal("admin-face"u8.ToArray(), Services.StoredObject(stored.ProfilePicture));
    }

    [Fact]
    public async Task StatusEditsBlockExpireTrialAndDecrease()
    {
        var admin = await app.SuperAdmin();
        var user = await app.NewAppUser();
        // True only when all four feature switches of the user's settings row are on.
        bool Flags() => app.Db(db => db.UserSettings.Where(s => s.UserId == user.Id).Select(s => s.ThemeStatus && s.DailyTipsStatus && s.PersonalCoachingStatus && s.OnlineSupport).Single());

        (await SetStatus(admin, user.Id, UserStatuses.Blocked)).EnsureSuccessStatusCode();
        Assert.Equal(UserStatuses.Blocked, app.Db(db => db.Users.Single(u => u.Id == user.Id).Status));
        // Reads the newest log of the whole table, which is this user's because the tests don't
        // run in parallel.
        Assert.Equal(UserStatuses.Blocked, app.Db(db => db.PaymentLogs.OrderByDescending(l => l.CreatedAt).First().Status));

        (await SetStatus(admin, user.Id, UserStatuses.Expired)).EnsureSuccessStatusCode();
        // Expiring the account turns the switches off.
        Assert.False(Flags());

        (await SetStatus(admin, user.Id, UserStatuses.Extend_Membership, 1)).EnsureSuccessStatusCode();
        // Extending by one week makes an unpaid trial payment for the Premium plan expiring today
        // + 6 and turns the switches back on; a second extension is expected to be refused with
        // 400.
        var trial = app.Db(db => db.Payments.Single(p => p.UserId == user.Id));
        Assert.Equal((PayementType.Trial, Premium, false), (trial.PayementType, trial.PlanId.Value, trial.IsPaid));
        Assert.Equal(DateTime.UtcNow.Date.AddDays(6), trial.ExpiryDate.Date);
        Assert.True(Flags());
        Services.Mail(user.Email, "Premium Trial");
        Assert.Equal(HttpStatusCode.BadRequest, (await SetStatus(admin, user.Id, UserStatuses.Extend_Membership, 1)).StatusCode);

        (await SetStatus(admin, user.Id, UserStatuses.Decrease_Membership, 1)).EnsureSuccessStatusCode();
        // Decreasing by one week moves expiry from today + 6 to today − 1, so the account is
        // expired and the switches go off.
        Assert.Equal(DateTime.UtcNow.Date.AddDays(-1), app.Db(db => db.Payments.Single(p => p.UserId == user.Id).ExpiryDate.Date));
        Assert.False(Flags());
        Services.Mail(user.Email, "Account Expire");
    }

    [Fact]
    public async Task DecreasingToTheNextDaysSendsTheReminder()
    {
        var admin = await app.SuperAdmin();
        var user = await app.NewAppUser();
        (await Purchase(user)).EnsureSuccessStatusCode();
        var expiry = app.Db(db => db.Payments.Single(p => p.UserId == user.Id).ExpiryDate);
        // Whole weeks to the purchased expiry, e.g. 30 days gives 4; expiry is then set to now + 4
        // × 7 + 1 days, so decreasing by 4 weeks leaves about one day, which is expected to bring
        // the reminder mail.
        var weeks = (int)((expiry.Date - DateTime.UtcNow.Date).TotalDays / 7);
        app.Db(db => { db.Payments.Single(p => p.UserId == user.Id).ExpiryDate = DateTime.UtcNow.AddDays(weeks * 7 + 1); return db.SaveChanges(); });

        (await SetStatus(admin, user.Id, UserStatuses.Decrease_Membership, weeks)).EnsureSuccessStatusCode();
        Services.Mail(user.Email, "Account Expire Reminder");
    }

    [Fact]
    public async Task TheDashboardCountsUsersRevenueAndGoals()
    {
        var admin = await app.SuperAdmin();
        var buyer = await app.NewAppUser();
        (await Purchase(buyer)).EnsureSuccessStatusCode();
        await app.CreateGoal(buyer.Client, app.SeededCategory(Goals.Mental), "Dashboard goal", DateTime.UtcNow.Date, null);

        // Each number serves both as the dashboard type and as the interval, and is paired with
        // the key its active-user count is expected under.
        foreach (var (type, active) in new[] { (1, "active"), (2, "totalactiveusers"), (3, "total") })
        {
            var get = await admin.GetAsync($"api/superadmin/dashbord/Get?dashboardtype={type}").Body();
            Assert.Equal(200, (int)get["status"]);
            // The expected count is every active user with no ParentId except the super admin;
            // "$.." finds the key at any depth and the first match is taken.
            Assert.Equal(app.Db(db => db.Users.Count(u => u.ParentId == null && u.Status == UserStatuses.Active && u.Email != SuperAdminEmail)), (int)get["data"].SelectTokens("$.." + active).First());

            var interval = await admin.GetAsync($"api/superadmin/dashbord/GetIntervalUsersCount?interval={type}").Body();
            Assert.Equal(200, (int)interval["status"]);

            var revenue = JArray.Parse(await admin.GetStringAsync($"api/superadmin/dashbord/revenue-graph?interval={type}"));
            Assert.NotEmpty(revenue);
            var stats = JArray.Parse(await admin.GetStringAsync($"api/superadmin/dashbord/users-stats-graph?interval={type}"));
            Assert.NotNull(stats);
            var goals = JArray.Parse(await admin.GetStringAsync($"api/superadmin/dashbord/statistics-graph?interval={type}"));
            // The buyer's Mental goal has to appear in the mental counts of the statistics graph.
            Assert.True(goals.Sum(g => (int)g["mentalCounts"]) >= 1);
            var counts = JObject.Parse(await admin.GetStringAsync($"api/superadmin/dashbord/dashboard-counts?interval={type}"));
            Assert.True((int)counts["activeCounts"] >= 1);
        }
    }

    [Fact]
    public async Task AppUsersCannotReachTheAdminUserRoutes()
    {
        var user = await app.NewAppUser();
        Assert.Equal(HttpStatusCode.Forbidden, (await user.Client.GetAsync("api/superadmin/user/Getuser")).StatusCode);
        Assert.Equal(HttpStatusCode.Forbidden, (await user.Client.GetAsync("api/superadmin/dashbord/Get?dashboardtype=1")).StatusCode);
    }
}

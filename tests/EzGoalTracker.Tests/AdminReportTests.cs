/*
 * Checks the super-admin report: its counts grow by what new users complete, its PDF and CSV
 * downloads, and that app users are refused.
 */
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EzGoalTracker.Tests;

[Collection("app")]
public class AdminReportTests(AppFactory app)
{
    [Fact]
    public async Task TheReportAddsUpEveryAppUsersCompletions()
    {
        var admin = await app.SuperAdmin();
        var before = new Dictionary<int, int>();
        // Counts are read first because the shared database already holds other tests'
        // completions; only the growth is compared.
        foreach (var type in new[] { 1, 2, 3, 4 })
            before[type] = Reports.CountFor((await admin.GetAsync($"api/superadmin/reports?reporttype={type}").Body())["data"], "physical");

        foreach (var _ in new[] { 1, 2 })
            await app.CompleteTwoTasks(await app.NewAppUser(), Goals.Physical);

        foreach (var type in new[] { 1, 2, 3, 4 })
        {
            var report = await admin.GetAsync($"api/superadmin/reports?reporttype={type}").Body();
            Assert.Equal(200, (int)report["status"]);
            // Each of the two new users is expected to add 3 to the physical count of every report
            // type, so 6 in all.
            Assert.Equal(before[type] + 2 * 3, Reports.CountFor(report["data"], "physical"));
            // Every value under every property of data must be a JSON integer.
            Assert.All(((JObject)report["data"]).Properties(), p => Assert.All(((JObject)p.Value).Properties(), v => Assert.Equal(JTokenType.Integer, v.Value.Type)));
        }
        Assert.Equal(HttpStatusCode.NotFound, (await admin.GetAsync("api/superadmin/reports")).StatusCode);
    }

    [Fact]
    public async Task DownloadsArePdfAndOneCsvRowPerMember()
    {
        var admin = await app.SuperAdmin();
        var pdf = await admin.GetAsync("api/superadmin/reports/DowloadPDF?reporttype=4");
        Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString((await pdf.Content.ReadAsByteArrayAsync())[..4]));

        var report = await admin.GetAsync("api/superadmin/reports?reporttype=1").Body();
        var csv = await (await admin.GetAsync("api/superadmin/reports/DowloadCSV?reporttype=1")).Content.ReadAsStringAsync();
        var lines = csv.Split('\n', StringSplitOptions.RemoveEmptyEntries);
        // One header line plus one line per property of the report data; RemoveEmptyEntries drops
        // the empty piece after a trailing newline.
        Assert.Equal(1 + ((JObject)report["data"]).Count, lines.Length);
    }

    [Fact]
    public async Task AppUsersCannotReadTheAdminReport()
    {
        var user = await app.NewAppUser();
        Assert.Equal(HttpStatusCode.Forbidden, (await user.Client.GetAsync("api/superadmin/reports?reporttype=1")).StatusCode);
    }
}

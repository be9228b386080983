using System.Net;
using System.Net.Http.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EzGoalTracker.Tests;

public static class Reports
{
    /// <summary>The sum of the numbers a report gives under its members named for a goal type.</summary>
    public static int CountFor(JToken data, string goalType) =>
        ((JObject)data).Properties().Where(p => p.Name.Contains(goalType, StringComparison.OrdinalIgnoreCase))
            .SelectMany(p => p.Value is JObject o ? o.Properties().Select(v => v.Value) : new[] { p.Value })
            .Sum(v => (int)v);

    /// <summary>An every-day goal with two tasks, both completed now through api/task.</summary>
    public static async Task CompleteTwoTasks(this AppFactory app, Account user, Guid goalType)
    {
        // Goal and both tasks start today (UTC), so the completions fall inside the daily report's
        // period as well as the longer ones.
        var today = DateTime.UtcNow.Date;
        var goalId = await app.CreateGoal(user.Client, app.SeededCategory(goalType), "Report goal", today, today.AddDays(20),
            Goals.Task("First", today), Goals.Task("Second", today));
        // CreateGoal returns only the goal id, so the task ids are read back from the database.
        foreach (var id in app.Db(db => db.MyTasks.Where(t => t.GoalId == goalId).Select(t => t.Id).ToList()))
        {
            var done = await user.Client.PutAsJsonAsync("api/task/TaskComplete", new { id, completedWithYesNo = 1, dateTime = DateTime.UtcNow });
            Assert.Equal(HttpStatusCode.OK, done.StatusCode);
        }
    }
}

[Collection("app")]
public class ReportTests(AppFactory app)
{
    [Fact]
    public async Task EachReportCountsTheCompletedTasks()
    {
        var user = await app.NewAppUser();
        await app.CompleteTwoTasks(user, Goals.Mental);

        foreach (var (type, period) in new[] { (1, "Daily"), (2, "Weekly"), (3, "Monthly"), (4, "Yearly") })
        {
            var report = await user.Client.GetAsync($"api/reports?reporttype={type}").Body();
            Assert.Equal(200, (int)report["status"]);
            Assert.Equal(period + " Goals and Tasks Graph", (string)report["message"]);
            // 3 is the total over every member whose name contains "mental", not a count of the
            // two completed tasks alone.
            Assert.Equal(3, Reports.CountFor(report["data"], "mental"));
            // The other goal type stays at 0, so counts are split by type and not pooled.
            Assert.Equal(0, Reports.CountFor(report["data"], "spiritual"));
        }

        // With no reporttype the body carries 404, whatever the HTTP status is.
        var wrong = await user.Client.GetAsync("api/reports").Body();
        Assert.Equal((404, "Wrong type selected"), ((int)wrong["status"], (string)wrong["message"]));
    }

    [Fact]
    public async Task ThePieChartGroupsCompletedTasksByGoalType()
    {
        var user = await app.NewAppUser();
        await app.CompleteTwoTasks(user, Goals.Spiritual);

        foreach (var type in new[] { 1, 2, 3, 4 })
        {
            var pie = await user.Client.GetAsync($"api/reports/pie-chart?reporttype={type}").Body();
            // A fresh user has completed tasks of only one goal type, so exactly one slice is
            // expected.
            var slice = pie["result"].Single();
            Assert.Equal(("Spiritual", 2), ((string)slice["goalType"], (int)slice["goalCount"]));
            // Sorted because the order of tasks within a slice is not asserted.
            Assert.Equal(new[] { "First", "Second" }, slice["tasks"].Select(t => (string)t["taskName"]).OrderBy(n => n));
        }
    }

    [Fact]
    public async Task DownloadsArePdfAndCsv()
    {
        var user = await app.NewAppUser();
        await app.CompleteTwoTasks(user, Goals.Mental);

        var pdf = await user.Client.GetAsync("api/reports/DowloadPDF?reporttype=2");
        Assert.Equal("report.pdf", pdf.Content.Headers.ContentDisposition.FileName);
        // Every PDF file begins with the ASCII bytes "%PDF".
        Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString((await pdf.Content.ReadAsByteArrayAsync())[..4]));

        var csv = await user.Client.GetAsync("api/reports/DowloadCSV?reporttype=3");
        Assert.Equal("dynamic_data.csv", csv.Content.Headers.ContentDisposition.FileName);
        // RemoveEmptyEntries drops the empty piece after a trailing newline, so only real lines
        // are counted.
        var lines = (await csv.Content.ReadAsStringAsync()).Split('\n', StringSplitOptions.RemoveEmptyEntries);
        Assert.StartsWith("total_goals,total_tasks,progress,goal_type,first_week", lines[0]);
        // One header line plus five data rows for reporttype 3.
        Assert.Equal(1 + 5, lines.Length);
    }

    [Fact]
    public async Task TheEmailedReportReachesTheUserWithThePdf()
    {
        var user = await app.NewAppUser();
        await app.CompleteTwoTasks(user, Goals.Mental);

        var result = await user.Client.GetAsync("api/reports/email-report?reporttype=1").Body();
        // The response body is the failure message, so a non-200 shows why.
        Assert.True(200 == (int)result["statusCode"], result.ToString());
        var mail = Services.Mail(user.Email, "Daily");
        var attachment = mail.Attachments.OfType<MimeKit.MimePart>().Single();
        Assert.EndsWith(".pdf", attachment.FileName);
        using var bytes = new MemoryStream();
        // DecodeTo undoes the transfer encoding, so the bytes compared are the raw PDF.
        attachment.Content.DecodeTo(bytes);
        Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(bytes.ToArray()[..4]));
    }
}

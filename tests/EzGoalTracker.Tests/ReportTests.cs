/*
 * Drives the report endpoints over HTTP and checks what each returns, after giving a fresh user a
 * goal whose two tasks are completed. Reports.CompleteTwoTasks builds that state through the goal
 * and task APIs and reads the new task ids back from the database. Reports.CountFor sums the
 * numbers a report's data holds under members whose names mention a goal type. The tests cover the
 * four report periods and a missing type, a goal that began a year earlier, a user whose local
 * date differs from UTC's, the pie chart, the PDF and CSV downloads and the emailed report.
 */
using System.Net;
using System.Net.Http.Json;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EzGoalTracker.Tests;

/// <summary>
/// CountFor adds up every value of a matching member that holds an object and casts any other
/// matching member straight to int, so a matching member holding an array would make the cast
/// throw. For example, a member userTasks_Weekly_Completion_Report_MentalGoal holding {mon_Count:
/// 0, tue_Count: 3} adds 3 for "mental", matched regardless of case.
/// </summary>
public static class Reports
{
    /// <summary>The sum of the numbers a report gives under its members named for a goal type.</summary>
    public static int CountFor(JToken data, string goalType) =>
        ((JObject)data).Properties().Where(p => p.Name.Contains(goalType, StringComparison.OrdinalIgnoreCase))
            .SelectMany(p => p.Value is JObject o ? o.Properties().Select(v => v.Value) : new[] { p.Value })
            .Sum(v => (int)v);

    /// <summary>An every-day goal with two tasks, both completed now (on the clock of a zone) through api/task.</summary>
    public static async Task CompleteTwoTasks(this AppFactory app, Account user, Guid goalType, TimeZoneInfo zone = null)
    {
        // The date is read on the zone's clock, or on UTC's when no zone is given, so the goal and
        // both tasks fall on the user's own today.
        var today = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, zone ?? TimeZoneInfo.Utc).Date;
        var goalId = await app.CreateGoal(user.Client, app.SeededCategory(goalType), "Report goal", today, today.AddDays(20),
            Goals.Task("First", today), Goals.Task("Second", today));
        // CreateGoal gives back only the goal id, so the task ids are read from the database; the
        // goal holds just the two tasks created above.
        foreach (var id in app.Db(db => db.MyTasks.Where(t => t.GoalId == goalId).Select(t => t.Id).ToList()))
        {
            // The completion time is sent as the zone's local clock reading, matching the local
            // date the tasks were created with.
            var done = await user.Client.PutAsJsonAsync("api/task/TaskComplete", new { id, completedWithYesNo = 1, dateTime = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, zone ?? TimeZoneInfo.Utc) });
            Assert.Equal(HttpStatusCode.OK, done.StatusCode);
        }
    }
}

/// <summary>
/// Tests in the same xUnit collection don't run in parallel, which keeps the configuration change
/// in the email test from reaching a test running alongside it.
/// </summary>
[Collection("app")]
public class ReportTests(AppFactory app)
{
    [Fact]
    public async Task EachReportCountsTheCompletedTasks()
    {
        var user = await app.NewAppUser();
        await app.CompleteTwoTasks(user, Goals.Mental);

        // Report types 1 to 4 are the daily, weekly, monthly and yearly reports. Each one is
        // expected to give 3 under its mental members and nothing under its spiritual ones.
        foreach (var (type, period) in new[] { (1, "Daily"), (2, "Weekly"), (3, "Monthly"), (4, "Yearly") })
        {
            var report = await user.Client.GetAsync($"api/reports?reporttype={type}").Body();
            Assert.Equal(200, (int)report["status"]);
            Assert.Equal(period + " Goals and Tasks Graph", (string)report["message"]);
            Assert.Equal(3, Reports.CountFor(report["data"], "mental"));
            Assert.Equal(0, Reports.CountFor(report["data"], "spiritual"));
        }

        // a goal that started last year still counts this year
        app.Db(db => { foreach (var goal in db.Goals.Where(g => g.UserId == user.Id)) goal.StartDate = goal.StartDate.AddYears(-1); return db.SaveChanges(); });
        // Every goal of the user was moved a year back just above, yet the yearly report (type 4)
        // must still count the tasks completed now.
        Assert.Equal(3, Reports.CountFor((await user.Client.GetAsync("api/reports?reporttype=4").Body())["data"], "mental"));

        // a user whose date is not UTC's sees the week on their own days
        var (name, zone) = NotificationTests.ZoneWhere(z => TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, z).Date != DateTime.UtcNow.Date);
        var away = await app.NewAppUser(name);
        await app.CompleteTwoTasks(away, Goals.Mental, zone);
        var week = (await away.Client.GetAsync("api/reports?reporttype=2").Body())["data"]["userTasks_Weekly_Completion_Report_MentalGoal"];
        // The key is the zone's current weekday, cut to three letters and lowercased, followed by
        // _Count; on a Tuesday in that zone it reads tue_Count.
        Assert.Equal(3, (int)week[TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, zone).DayOfWeek.ToString()[..3].ToLower() + "_Count"]);

        // Leaving out reporttype is answered in the body with status 404 and a fixed message, not
        // with an HTTP error.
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
            // Single also checks that the completed tasks give exactly one slice, since both
            // belong to the one Spiritual goal.
            var slice = pie["result"].Single();
            Assert.Equal(("Spiritual", 2), ((string)slice["goalType"], (int)slice["goalCount"]));
            // Names are sorted before comparing, so the order of tasks in the slice doesn't
            // matter.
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
        // A PDF body begins with the ASCII bytes %PDF, so the first four bytes show the download
        // really is one.
        Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString((await pdf.Content.ReadAsByteArrayAsync())[..4]));

        var csv = await user.Client.GetAsync("api/reports/DowloadCSV?reporttype=3");
        Assert.Equal("dynamic_data.csv", csv.Content.Headers.ContentDisposition.FileName);
        // RemoveEmptyEntries drops the empty piece after a trailing newline, so the count below is
        // one header line plus five data rows.
        var lines = (await csv.Content.ReadAsStringAsync()).Split('\n', StringSplitOptions.RemoveEmptyEntries);
        Assert.StartsWith("total_goals,total_tasks,progress,goal_type,first_week", lines[0]);
        Assert.Equal(1 + 5, lines.Length);
    }

    [Fact]
    public async Task TheEmailedReportReachesTheUserWithThePdf()
    {
        var user = await app.NewAppUser();
        await app.CompleteTwoTasks(user, Goals.Mental);

        var result = await user.Client.GetAsync("api/reports/email-report?reporttype=1").Body();
        // The whole response serves as the failure message, so a failing send shows the body it
        // returned.
        Assert.True(200 == (int)result["statusCode"], result.ToString());
        // a mail server that can't be reached is told, not reported as sent
        var settings = app.Services.GetRequiredService<IConfiguration>();
        // The current port is kept for the finally block. Port 1 leaves the send with no mail
        // server to reach, and the endpoint must then answer 500.
        var port = settings["EmailSettings:SmtpPort"];
        settings["EmailSettings:SmtpPort"] = "1";
        try { Assert.Equal(500, (int)(await user.Client.GetAsync("api/reports/email-report?reporttype=1").Body())["statusCode"]); }
        finally { settings["EmailSettings:SmtpPort"] = port; }
        // The mail checked here comes from the first request, the one that succeeded.
        var mail = Services.Mail(user.Email, "Daily");
        var attachment = mail.Attachments.OfType<MimeKit.MimePart>().Single();
        Assert.EndsWith(".pdf", attachment.FileName);
        using var bytes = new MemoryStream();
        // DecodeTo undoes the attachment's transfer encoding, so the bytes checked are the PDF
        // itself.
        attachment.Content.DecodeTo(bytes);
        Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(bytes.ToArray()[..4]));
    }
}

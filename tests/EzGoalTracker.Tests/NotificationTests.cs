/*
 * Runs the notification and background-job work through its HTTP routes or straight from DI and
 * checks what it produced: mails through Services.Mail, pushes through text captured from the
 * console, and task and payment rows through the database. Helpers pick a time zone where it is
 * midnight now and wait out the last seconds of a minute, because the jobs pick work by local hour
 * and by the current minute. The last test checks the recurring Hangfire jobs registered at start.
 */
using EzGoalTracker.Models;
using EzGoalTracker.Repositories.BackgroundJobs;
using EzGoalTracker.Repositories.Reminders.FirebaseAdmin;
using Hangfire;
using Hangfire.Storage;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Tests;

[Collection("app")]
public class NotificationTests(AppFactory app)
{
    /// <summary>
    /// A standard name that a user sets, and the zone the program then converts with (the first of the
    /// display name it stores), that passes a test.
    /// </summary>
    public static (string name, TimeZoneInfo zone) ZoneWhere(Func<TimeZoneInfo, bool> test)
    {
        var zones = TimeZoneInfo.GetSystemTimeZones();
        return zones.Select(z => (z.StandardName, zones.First(d => d.DisplayName == zones.First(s => s.StandardName == z.StandardName).DisplayName)))
            .First(z => test(z.Item2));
    }

    /// <summary>A zone whose local hour is 0 now.</summary>
    static (string name, TimeZoneInfo zone) ZoneAtMidnight() => ZoneWhere(z => TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, z).Hour == 0);

    /// <summary>Waits out the end of a minute, so that "now" holds while a test runs.</summary>
    static DateTime EarlyInAMinute()
    {
        while (DateTime.UtcNow.Second > 50) Thread.Sleep(500);
        // Dropping the seconds and below gives the start of the current minute; 10:42:37.5 becomes
        // 10:42:00, and the wait above leaves at least nine seconds before the minute changes.
        var now = DateTime.UtcNow;
        return new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
    }

    /// <summary>What is written to the console (the push stand-in, the log) while work runs.</summary>
    static async Task<string> ConsoleDuring(Func<Task> work)
    {
        var original = Console.Out;
        var captured = new StringWriter();
        // The writer is synchronized because the work may write from more than one thread; the
        // finally block puts the console back even when the work throws.
        Console.SetOut(TextWriter.Synchronized(captured));
        try { await work(); }
        finally { Console.SetOut(original); }
        return captured.ToString();
    }

    /// <summary>A goal with one task, the task moved to start at a given time.</summary>
    async Task<MyTask> GoalWithTask(Account user, string goal, DateTime start, DateTime? end = null)
    {
        // The goal is created through the API with one task at 08:00 today; the test then moves
        // that task's start and end in the database.
        var id = await app.CreateGoal(user.Client, app.SeededCategory(Goals.Physical), goal, DateTime.UtcNow.Date, null, Goals.Task(goal + " task", DateTime.UtcNow.Date.AddHours(8)));
        return app.Db(db =>
        {
            // Single holds because the goal was made with exactly one task.
            var task = db.MyTasks.Single(t => t.GoalId == id);
            (task.StartDate, task.EndDate) = (start, end);
            db.SaveChanges();
            return task;
        });
    }

    [Fact]
    public async Task MailTodaysTasksMailsTheGoalWhoseReminderIsDue()
    {
        var user = await app.NewAppUser();
        var other = await app.NewAppUser();
        var now = EarlyInAMinute();
        // the goal's reminder is 30 minutes before its task
        await GoalWithTask(user, "Due stretch", now.AddDays(-1).AddMinutes(30));
        // With the same 30-minute lead, this reminder falls 15 minutes after now, so the other
        // user gets no mail.
        await GoalWithTask(other, "Later stretch", now.AddDays(-1).AddMinutes(45));

        (await user.Client.GetAsync("api/notifications/MailTodaysTasks")).EnsureSuccessStatusCode();
        Assert.Contains("Due stretch", Services.Mail(user.Email, "Goal Reminder").HtmlBody);
        Assert.False(Services.HasMail(other.Email, "Goal Reminder"));
    }

    [Fact]
    public async Task DailyProgressMailsTheDayAtTheUsersMidnight()
    {
        // The user's zone is at hour 0 now, so that user's daily progress is due on this call.
        var user = await app.NewAppUser(ZoneAtMidnight().name);
        await GoalWithTask(user, "Morning run", DateTime.UtcNow.AddDays(-1), DateTime.UtcNow.AddDays(2));
        // an open-ended task is listed as upcoming
        await GoalWithTask(user, "Evening walk", DateTime.UtcNow.AddDays(-1));

        (await user.Client.GetAsync("api/notifications/DailyProgress")).EnsureSuccessStatusCode();
        var mail = Services.Mail(user.Email, "Daily Progress").HtmlBody;
        Assert.Contains("Morning run task", mail);
        Assert.Contains("Evening walk task", mail);
        // "Physical" is the goal type of the seeded category the goals were made in.
        Assert.Contains("Physical", mail);
    }

    [Fact]
    public async Task RemindTodaysTasksPushesTheTaskDueNow()
    {
        var user = await app.NewAppUser("Pakistan Standard Time");
        var tokenless = await app.NewAppUser();
        // With its device token cleared, this user's due task must fail while other users' pushes
        // still go out.
        app.Db(db => { db.Users.Single(u => u.Id == tokenless.Id).DeviceToken = null; return db.SaveChanges(); });
        var now = EarlyInAMinute();
        // a due task of a user without a device token fails alone, whichever comes first
        await GoalWithTask(tokenless, "Yoga", now.AddDays(-1).AddMinutes(10));
        // the task's reminder is 10 minutes before it, across an hour's end when it is late in one
        var task = await GoalWithTask(user, "Swim", now.AddDays(-1).AddMinutes(10));
        // beside it, a task without a reminder
        var idle = await GoalWithTask(user, "Nap", now.AddDays(-1).AddMinutes(10));
        app.Db(db => { db.MyTasks.Single(t => t.Id == idle.Id).Reminder = null; return db.SaveChanges(); });

        var log = await ConsoleDuring(async () => (await user.Client.GetAsync("api/notifications/RemindTodaysTasks")).EnsureSuccessStatusCode());
        // The failure is logged to the console with the user's email on a following line.
        Assert.Matches("Failed! Notification not send.*\n Details: User: " + tokenless.Email, log);
        var sent = app.Db(db => db.MyTasks.Single(t => t.Id == task.Id));
        Assert.Equal(INotificationStatus.send, sent.NotificationStatus);
        // The stored response names the device token made for this user.
        Assert.Contains("DeviceToken: device-" + user.Email, sent.NotificationResponse);
        // the message shows the local start; the row keeps its UTC one
        Assert.Contains("Start Time " + task.StartDate.AddHours(5), sent.NotificationResponse);
        Assert.Equal(task.StartDate, sent.StartDate);
        Assert.Null(app.Db(db => db.MyTasks.Single(t => t.Id == idle.Id).NotificationStatus));
        Assert.StartsWith("messages/", sent.NotificationResponse);
    }

    [Fact]
    public async Task TestNotificationPushesToTheGivenDeviceOnly()
    {
        var user = await app.NewAppUser();
        // With a device token in the query, a breakfast reminder is pushed to that token.
        var sent = await ConsoleDuring(async () => (await user.Client.GetAsync("api/notifications/TestNotification?DeviceToken=device-under-test")).EnsureSuccessStatusCode());
        Assert.Contains("to device-under-test: Reminder: Breakfast", sent);

        // Without a token, the route still answers success but logs the failure and writes no push
        // line.
        var refused = await ConsoleDuring(async () => (await user.Client.GetAsync("api/notifications/TestNotification")).EnsureSuccessStatusCode());
        Assert.Contains("Failed! Notification not send", refused);
        Assert.DoesNotContain("[push stand-in]", refused);
    }

    [Fact]
    public async Task PublishTipsPushesATipPublishedThisMinute()
    {
        var user = await app.NewAppUser();
        var now = EarlyInAMinute();
        app.Db(db =>
        {
            // This tip is published five seconds into the current minute, which EarlyInAMinute
            // keeps within the same minute; the other was published yesterday, so it is not
            // pushed.
            db.Tips.Add(new Tip { Name = "Drink water", Description = "Often", PublishDate = now.AddSeconds(5), IsActive = true });
            db.Tips.Add(new Tip { Name = "Sleep early", Description = "Nightly", PublishDate = now.AddDays(-1), IsActive = true });
            return db.SaveChanges();
        });

        using var scope = app.Services.CreateScope();
        // PublishTips is called straight from a DI scope instead of through HTTP.
        var pushed = await ConsoleDuring(() => scope.ServiceProvider.GetRequiredService<IFireBaseNotifications>().PublishTips());
        Assert.Contains($"to device-{user.Email}: New Tip: Check out the latest tip 'Drink water' just published.", pushed);
        Assert.DoesNotContain("Sleep early", pushed);
    }

    [Fact]
    public async Task UserBacktoFreeTaskWarnsBeforeTheEndAndMovesToFreeAfterIt()
    {
        // Expiry dates are set relative to the local day in a zone at midnight now.
        var (name, zone) = ZoneAtMidnight();
        var localToday = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, zone).Date;
        var ending = await app.NewAppUser(name);
        var ended = await app.NewAppUser(name);
        // One user's purchase expires two days ahead, the other's expired yesterday.
        foreach (var (user, expiry) in new[] { (ending, localToday.AddDays(2)), (ended, localToday.AddDays(-1)) })
        {
            (await AdminUserTests.Purchase(user)).EnsureSuccessStatusCode();
            app.Db(db => { db.Payments.Single(p => p.UserId == user.Id).ExpiryDate = expiry; return db.SaveChanges(); });
        }

        using (var scope = app.Services.CreateScope())
            await scope.ServiceProvider.GetRequiredService<IBackgroundJobsRepository>().UserBacktoFreeTask();
        // The expiring user is warned with the date in "MMMM, dd, yyyy" form and keeps the
        // Purchased type.
        Assert.Contains(localToday.AddDays(2).ToString("MMMM, dd, yyyy"), Services.Mail(ending.Email, "Account Expire Reminder").HtmlBody);
        Assert.Equal(PayementType.Purchased, app.Db(db => db.Payments.Single(p => p.UserId == ending.Id).PayementType));
        // Only the lookup matters here; the returned mail is not read.
        Services.Mail(ended.Email, "Account Expire");
        // The expired user's newest payment row is free and marked as paid.
        var free = app.Db(db => db.Payments.Where(p => p.UserId == ended.Id).OrderByDescending(p => p.CreatedAt).First());
        Assert.Equal((PayementType.Free, true), (free.PayementType, free.IsPaid));
    }

    [Fact]
    public void AtStartHangfireListsTheFiveRecurringJobs()
    {
        // The connection reads the recurring jobs from the storage the program registered.
        using var connection = app.Services.GetRequiredService<JobStorage>().GetConnection();
        var jobs = connection.GetRecurringJobs().ToDictionary(j => j.Id, j => j.Cron);
        // The dictionaries are compared whole, so exactly these five jobs with these schedules
        // must exist and no others.
        Assert.Equal(new Dictionary<string, string>
        {
            ["GoalsReminder"] = Cron.Minutely(), ["checkTasksForNotification"] = Cron.Minutely(), ["PublishTips"] = Cron.Minutely(),
            ["DailyProgress"] = Cron.Hourly(), ["UserBacktoFreeTask"] = Cron.Hourly(),
        }, jobs);
    }
}

/*
 * Tests the task API for an app user who owns one Mental goal running from today for thirty days.
 * UserWithGoal sets up that user and goal, and NewTask creates a task of a given kind and reads
 * its id back by goal and name. Complete sends a completion whose value field is named for the
 * task's kind. The tests cover creating, reading, updating and deleting tasks of all four kinds,
 * ownership checks by another user, a start time the user's clock skips, counted completion that
 * completes the goal, and the public task review.
 */
using System.Net;
using System.Net.Http.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using static EzGoalTracker.Tests.Accounts;

namespace EzGoalTracker.Tests;

[Collection("app")]
public class TaskTests(AppFactory app)
{
    /// <summary>
    /// Today is the UTC date, computed once when the class is first used, so a run that crosses
    /// midnight keeps the earlier date.
    /// </summary>
    static readonly DateTime Today = DateTime.UtcNow.Date;

    async Task<(Account user, Guid goalId)> UserWithGoal()
    {
        var user = await app.NewAppUser();
        // TaskReviewIsPublic checks for the "Task goal" prefix, while the random suffix keeps goal
        // names apart.
        var goalId = await app.CreateGoal(user.Client, app.SeededCategory(Goals.Mental), "Task goal " + Guid.NewGuid().ToString("N")[..6], Today, Today.AddDays(30));
        return (user, goalId);
    }

    async Task<Guid> NewTask(Account user, Guid goalId, string name, int type, string value = "")
    {
        var result = await user.Client.PostAsJsonAsync("api/task", new
        {
            name, startDate = Today.AddHours(1), endDate = Today.AddDays(30), iCatgorytypeValue = value, reminder = "00:05:00", iPriorities = 3, iCatgorytype = type, goalId
        });
        Assert.Equal(HttpStatusCode.OK, result.StatusCode);
        // Task names must be unique within a goal for this Single lookup to work.
        return app.Db(db => db.MyTasks.Single(t => t.GoalId == goalId && t.Name == name).Id);
    }

    Task<HttpResponseMessage> Complete(Account user, Guid id, (string name, object value) completion) =>
        user.Client.PutAsJsonAsync("api/task/TaskComplete", new Dictionary<string, object> { ["id"] = id, ["dateTime"] = DateTime.UtcNow, [completion.name] = completion.value });

    [Fact]
    public async Task TasksOfEveryKindAreCreatedListedReadUpdatedAndDeleted()
    {
        var (user, goalId) = await UserWithGoal();
        var ids = new List<Guid>();
        foreach (var (name, type) in new[] { ("Yes or no", 1), ("Count", 2), ("Timer", 3), ("Checklist", 4) })
            ids.Add(await NewTask(user, goalId, name, type, type == 2 ? "5" : ""));

        var list = await user.Client.GetAsync("api/task").Body();
        // The user is new, so the four tasks made above are the whole list.
        Assert.Equal(4, list["data"]["tasks"].Count());

        var one = await user.Client.GetAsync($"api/task/{ids[1]}").Body();
        Assert.Equal(("Count", 2), ((string)one["data"]["task"]["name"], (int)one["data"]["task"]["iCatgorytype"]));

        var update = await user.Client.PutAsJsonAsync("api/task", new
        {
            id = ids[0], name = "Renamed", startDate = Today.AddHours(2), iPriorities = 5, iCatgorytype = 1, goalId, multipleDates = "Monday"
        });
        Assert.Equal(HttpStatusCode.OK, update.StatusCode);
        var stored = app.Db(db => db.MyTasks.Single(t => t.Id == ids[0]));
        // The request's multipleDates is stored as SpecificDays.
        Assert.Equal(("Renamed", "Monday"), (stored.Name, stored.SpecificDays));

        var other = await app.NewAppUser();
        // Another user gets 404 when reading, updating or deleting the task, and the name stays as
        // the owner set it.
        Assert.Equal(HttpStatusCode.NotFound, (await other.Client.GetAsync($"api/task/{ids[0]}")).StatusCode);
        var foreign = await other.Client.PutAsJsonAsync("api/task", new { id = ids[0], name = "Taken", startDate = Today.AddHours(2), iPriorities = 5, iCatgorytype = 1, goalId });
        Assert.Equal(HttpStatusCode.NotFound, foreign.StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await other.Client.DeleteAsync($"api/task/{ids[0]}")).StatusCode);
        Assert.Equal("Renamed", app.Db(db => db.MyTasks.Single(t => t.Id == ids[0]).Name));

        Assert.Equal(HttpStatusCode.OK, (await user.Client.DeleteAsync($"api/task/{ids[3]}")).StatusCode);
        Assert.False(app.Db(db => db.MyTasks.Any(t => t.Id == ids[3])));
        // Once the task is deleted, reading it answers 404.
        Assert.Equal(HttpStatusCode.NotFound, (await user.Client.GetAsync($"api/task/{ids[3]}")).StatusCode);

        // a start that the user's clock skips is refused, not stored as if it were UTC
        var hours = Enumerable.Range(0, 24 * 366).Select(h => new DateTime(Today.Ticks).AddHours(h));
        var (zoneName, zone) = NotificationTests.ZoneWhere(z => hours.Any(z.IsInvalidTime));
        // skipped is the first hour in that range that the zone's clock jumps over.
        var skipped = hours.First(zone.IsInvalidTime);
        var shifted = await app.NewAppUser(zoneName);
        // The goal runs one day past the skipped hour, so the task's start falls within the goal.
        var shiftedGoal = await app.CreateGoal(shifted.Client, app.SeededCategory(Goals.Mental), "Shifted", Today, skipped.AddDays(1));
        var gap = await shifted.Client.PostAsJsonAsync("api/task", new { name = "Skipped", startDate = skipped, reminder = "00:05:00", iPriorities = 3, iCatgorytype = 1, goalId = shiftedGoal });
        Assert.Equal(HttpStatusCode.UnprocessableEntity, gap.StatusCode);
        Assert.False(app.Db(db => db.MyTasks.Any(t => t.GoalId == shiftedGoal)));
    }

    [Fact]
    public async Task CompletingTheDaysTasksCompletesTheGoal()
    {
        var (user, goalId) = await UserWithGoal();
        var yesNo = await NewTask(user, goalId, "Did it", 1);
        var count = await NewTask(user, goalId, "Three laps", 2, "3");

        Assert.Equal(HttpStatusCode.OK, (await Complete(user, yesNo, ("completedWithYesNo", 1))).StatusCode);
        // A yes-or-no completion stores one record straight away.
        Assert.Equal(1, app.Db(db => db.TaskCompleteRecords.Count(r => r.MyTaskId == yesNo)));

        await Complete(user, count, ("completedWithNumeric", "2"));
        // Counting 2 toward a target of 3 stores no record yet and leaves the value at "1", the
        // amount still to do.
        Assert.Equal(0, app.Db(db => db.TaskCompleteRecords.Count(r => r.MyTaskId == count)));
        Assert.Equal("1", app.Db(db => db.MyTasks.Single(t => t.Id == count).ICatgorytypeValue));
        Assert.False(Services.HasMail(user.Email, "Goal Completed"));

        // The last 1 reaches the target and stores the record; with both tasks now done, the
        // message reports that the goal-completed email was sent.
        var last = await Complete(user, count, ("completedWithNumeric", "1")).Body();
        Assert.Equal(1, app.Db(db => db.TaskCompleteRecords.Count(r => r.MyTaskId == count)));
        Assert.Contains("Goal completed email", (string)last["message"]);
        Services.Mail(user.Email, "Goal Completed");

        var listed = await user.Client.GetAsync("api/task").Body();
        // Every task of the goal is then listed with status 1.
        Assert.All(listed["data"]["tasks"], t => Assert.Equal(1, (int)t["status"]));
    }

    [Fact]
    public async Task CompletionNeedsTheValueOfTheTasksKind()
    {
        var (user, goalId) = await UserWithGoal();
        var timer = await NewTask(user, goalId, "Timed", 3);
        // A timer task completed with a yes-or-no value gives 500; it needs a duration instead.
        Assert.Equal(HttpStatusCode.InternalServerError, (await Complete(user, timer, ("completedWithYesNo", 1))).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await Complete(user, timer, ("completedWithDuration", "00:20:00"))).StatusCode);

        var other = await app.NewAppUser();
        // A user who doesn't own the task gets 404.
        Assert.Equal(HttpStatusCode.NotFound, (await Complete(other, timer, ("completedWithDuration", "00:20:00"))).StatusCode);
    }

    [Fact]
    public async Task TaskReviewIsPublic()
    {
        var (user, goalId) = await UserWithGoal();
        var id = await NewTask(user, goalId, "Shared", 1);

        // CreateClient carries no sign-in, so the review is reachable anonymously and shows the
        // task, its goal and its owner's email.
        var review = await app.CreateClient().GetAsync($"api/Public/TaskReview/{id}").Body();
        Assert.Equal("Shared", (string)review["data"]["name"]);
        Assert.StartsWith("Task goal", (string)review["data"]["goal"]["name"]);
        Assert.Equal(user.Email, (string)review["data"]["user"]["email"]);
        // An unknown task id answers 404.
        Assert.Equal(HttpStatusCode.NotFound, (await app.CreateClient().GetAsync($"api/Public/TaskReview/{Guid.NewGuid()}")).StatusCode);
    }
}

/*
 * Drives the goal endpoints end to end and holds the Goals helpers they share: fixed goal type
 * ids, a lookup of a seeded category, and builders for goal and task request bodies whose property
 * names match the JSON the API reads. CreateGoal posts such a body, checks that the envelope
 * status is 200 and returns the new goal's id. The tests then query the API and the database to
 * check listing by date and type, time zone handling, the calendar, updates, activation and
 * deletion. Every test registers its own users, so counts such as goalCounts stay exact.
 */
using System.Net;
using System.Net.Http.Json;
using EzGoalTracker.Models;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EzGoalTracker.Tests;

public static class Goals
{
    /// <summary>
    /// Goal type ids the tests expect the database to be seeded with.
    /// </summary>
    public static readonly Guid Spiritual = new("aded8bc8-ffeb-4971-bf69-5d283590f2f5");
    public static readonly Guid Mental = new("498b4e97-6f6f-4db6-87bd-383465170bf1");
    public static readonly Guid Physical = new("1d2bc4f4-e573-4507-aaf3-71b8b18bac69");

    /// <summary>
    /// Picks the alphabetically first seeded (UserId null) category of a goal type, so repeated
    /// calls return the same one. First throws if that type has none.
    /// </summary>
    public static Guid SeededCategory(this AppFactory app, Guid goalType) =>
        app.Db(db => db.Categories.Where(c => c.GoalTypeId == goalType && c.UserId == null).OrderBy(c => c.Name).First().Id);

    /// <summary>
    /// Task body. type and value fill iCatgorytype and iCatgorytypeValue, and the create test
    /// expects a start before the goal's start to be refused.
    /// </summary>
    public static object Task(string name, DateTime start, DateTime? end = null, int type = 1, string value = "") =>
        new { name, startDate = start, endDate = end, iCatgorytypeValue = value, reminder = "00:10:00", iPriorities = 2, iCatgorytype = type };

    /// <summary>
    /// Goal body with fixed description prefix, colour, reminder and modes. The tasks go in as a
    /// nested array.
    /// </summary>
    public static object Body(Guid categoryId, string name, DateTime start, DateTime? end, params object[] tasks) => new
    {
        categoryId, name, description = "About " + name, colour = "#336699", startDate = start, endDate = end,
        reminder = "00:30:00", iPriorities = 3, iGoalMode = 3, iCatgorytype = 1, iGoalTimingType = 1, tasks
    };

    /// <summary>A goal made through POST api/goal; its id.</summary>
    public static async Task<Guid> CreateGoal(this AppFactory app, HttpClient client, Guid categoryId, string name, DateTime start, DateTime? end, params object[] tasks)
    {
        var result = await client.PostAsJsonAsync("api/goal", Body(categoryId, name, start, end, tasks)).Body();
        // The envelope status is asserted first, so a refused goal fails here rather than at the
        // id read.
        Assert.Equal(200, (int)result["status"]);
        return (Guid)result["data"]["goal"]["id"];
    }
}

[Collection("app")]
public class GoalTests(AppFactory app)
{
    /// <summary>
    /// UTC midnight of the day the class is first used. Every date in these tests is built from it.
    /// </summary>
    static readonly DateTime Today = DateTime.UtcNow.Date;

    [Fact]
    public async Task GoalTypesCountTheCallersGoalsAndOneTypeShowsItsCategories()
    {
        var user = await app.NewAppUser();
        var other = await app.NewAppUser();
        await app.CreateGoal(user.Client, app.SeededCategory(Goals.Spiritual), "Pray", Today, Today.AddDays(3));
        // These rows are written straight to the database, bypassing the API. One category belongs
        // to the other user and one is inactive, and both must stay out of the caller's view of
        // the type.
        app.Db(db =>
        {
            db.Categories.Add(new Category { Name = "Someone else's", GoalTypeId = Goals.Spiritual, UserId = other.Id, IsActive = true, IsDefaultImage = true });
            db.Categories.Add(new Category { Name = "Switched off", GoalTypeId = Goals.Spiritual, IsActive = false, IsDefaultImage = true });
            return db.SaveChanges();
        });

        var types = await user.Client.GetAsync("api/goal/GoalTypes").Body();
        var spiritual = types["data"]["result"].Single(t => (Guid)t["id"] == Goals.Spiritual);
        // Only the caller's single Spiritual goal counts.
        Assert.Equal(1, (int)spiritual["goalCounts"]);

        var type = await user.Client.GetAsync($"api/goal/GoalType/{Goals.Spiritual}").Body();
        var names = type["data"]["categories"].Select(c => (string)c["name"]).ToList();
        Assert.NotEmpty(names);
        Assert.DoesNotContain("Someone else's", names);
        Assert.DoesNotContain("Switched off", names);

        // An unknown goal type id gives 404.
        Assert.Equal(HttpStatusCode.NotFound, (await user.Client.GetAsync($"api/goal/GoalType/{Guid.NewGuid()}")).StatusCode);
    }

    [Fact]
    public async Task CreateGoalSavesItsTasksMailsAndRefusesATaskOutsideIt()
    {
        var user = await app.NewAppUser();
        var category = app.SeededCategory(Goals.Mental);
        var id = await app.CreateGoal(user.Client, category, "Read more", Today, Today.AddDays(10),
            Goals.Task("Chapter", Today.AddHours(8), Today.AddDays(10)), Goals.Task("Notes", Today.AddDays(1).AddHours(9)));

        // Both tasks are saved, including the second one, which has no end date.
        Assert.Equal(2, app.Db(db => db.MyTasks.Count(t => t.GoalId == id)));
        // Mail waits for the "New Goal" message to this address and fails the test if none
        // arrives.
        Assert.Contains("Read more", Services.Mail(user.Email, "New Goal").HtmlBody);

        // This task starts the day before the goal, which is refused with 422. The next request
        // has an end before its start, which is refused with 400.
        var early = await user.Client.PostAsJsonAsync("api/goal", Goals.Body(category, "Too early", Today, Today.AddDays(2), Goals.Task("Before", Today.AddDays(-1))));
        Assert.Equal(HttpStatusCode.UnprocessableEntity, early.StatusCode);
        var reversed = await user.Client.PostAsJsonAsync("api/goal", Goals.Body(category, "Reversed", Today.AddDays(2), Today));
        Assert.Equal(HttpStatusCode.BadRequest, reversed.StatusCode);
        // Neither refused request may leave a goal behind.
        Assert.False(app.Db(db => db.Goals.Any(g => g.Name == "Too early" || g.Name == "Reversed")));

        // A goal with no end date and no tasks is accepted, because CreateGoal asserts status 200.
        await app.CreateGoal(user.Client, category, "Without tasks", Today, null);
    }

    [Fact]
    public async Task TheCallersGoalsByDateTypeAndId()
    {
        var user = await app.NewAppUser();
        var other = await app.NewAppUser();
        var id = await app.CreateGoal(user.Client, app.SeededCategory(Goals.Mental), "Focus", Today, Today.AddDays(5),
            Goals.Task("Deep work", Today.AddHours(9)), Goals.Task("Review", Today.AddHours(17)));
        await app.CreateGoal(user.Client, app.SeededCategory(Goals.Spiritual), "Calm", Today.AddDays(20), null);
        await app.CreateGoal(other.Client, app.SeededCategory(Goals.Mental), "Not mine", Today, null);
        var done = app.Db(db => db.MyTasks.Single(t => t.GoalId == id && t.Name == "Deep work").Id);
        // A completion record dated now marks "Deep work" done, and it later reads back as status
        // 1.
        app.Db(db => { db.TaskCompleteRecords.Add(new TaskCompleteRecord { MyTaskId = done, Date = DateTime.UtcNow }); return db.SaveChanges(); });

        var onDate = await user.Client.GetAsync($"api/goal?date={Today:yyyy-MM-dd}").Body();
        // Only Focus covers today. Calm starts in 20 days, and "Not mine" belongs to the other
        // user.
        Assert.Equal(new[] { "Focus" }, onDate["data"]["goalsRows"].Select(g => (string)g["name"]));
        // The per-type count for the date counts Focus alone.
        Assert.Equal(1, (int)onDate["data"]["count_Goal_Mental"]);
        // outside UTC, goals on a date are read in the user's time: 03:00 in Karachi is 22:00 UTC the day before
        var karachi = await app.NewAppUser("Pakistan Standard Time");
        var day = Today.AddDays(30);
        await app.CreateGoal(karachi.Client, app.SeededCategory(Goals.Mental), "Dawn", day.AddHours(3), day.AddDays(2));
        var dawn = await karachi.Client.GetAsync($"api/goal?date={day:yyyy-MM-dd}").Body();
        // The start date comes back as it was sent, 03:00 on day.
        Assert.Equal(day.AddHours(3), (DateTime)dawn["data"]["goalsRows"].Single()["startDate"]);
        // The mail shows the user's local date in MM/dd/yyyy form.
        Assert.Contains(day.ToString("MM/dd/yyyy"), Services.Mail(karachi.Email, "New Goal").HtmlBody);
        // Read in the user's time, the previous date holds no goal, even though the start falls on
        // it in UTC.
        Assert.Empty((await karachi.Client.GetAsync($"api/goal?date={day.AddDays(-1):yyyy-MM-dd}").Body())["data"]["goalsRows"]);

        // The route takes the id and the date joined by a comma and a URL-encoded space.
        var one = await user.Client.GetAsync($"api/goal/{id},%20{Today:yyyy-MM-dd}").Body();
        var tasks = one["data"]["myTasks"].ToDictionary(t => (string)t["name"], t => (int)t["status"]);
        Assert.Equal(1, tasks["Deep work"]);
        Assert.Equal(0, tasks["Review"]);
        // Another user asking for this goal gets 404.
        Assert.Equal(HttpStatusCode.NotFound, (await other.Client.GetAsync($"api/goal/{id},%20{Today:yyyy-MM-dd}")).StatusCode);

        var ofType = await user.Client.GetAsync($"api/goal/Goals/{Goals.Mental}").Body();
        // Focus is this user's only Mental goal, and it carries its two tasks.
        Assert.Equal(2, ofType["data"]["goals"].Single()["myTasks"].Count());

        var all = await user.Client.GetAsync("api/goal/GetAllUserGoals").Body();
        // Both of the user's goals are listed whatever their dates; the other user's goal is left
        // out.
        Assert.Equal(2, all["data"]["goals"].Count());
        var byType = await user.Client.GetAsync($"api/goal/GetAllUserGoals?GoalTypeId={Goals.Spiritual}").Body();
        Assert.Equal("Calm", (string)byType["data"]["goals"].Single()["name"]);
    }

    [Fact]
    public async Task TheCalendarPutsTheGoalOnItsDays()
    {
        var user = await app.NewAppUser();
        // First day of next month, so all the goal's days lie in one future month.
        var month = new DateTime(Today.Year, Today.Month, 1).AddMonths(1);
        await app.CreateGoal(user.Client, app.SeededCategory(Goals.Mental), "Calendar", month.AddDays(2), month.AddDays(4));

        var calendar = await user.Client.GetAsync($"api/goal/calendargoals?Year={month.Year}&Month={month.Month}").Body();
        var days = (JObject)calendar["data"];
        // The calendar is keyed by yyyy-MM-dd date. The goal runs from the 3rd to the 5th, so the
        // 3rd, 4th and 5th list it, while the 2nd and the 6th have count 0.
        Assert.Equal(0, (int)days[month.AddDays(1).ToString("yyyy-MM-dd")]["count"]);
        foreach (var day in new[] { 2, 3, 4 })
            Assert.Equal("Calendar", (string)days[month.AddDays(day).ToString("yyyy-MM-dd")]["goals"].Single()["name"]);
        Assert.Equal(0, (int)days[month.AddDays(5).ToString("yyyy-MM-dd")]["count"]);
        var before = month.AddMonths(-1);
        var empty = await user.Client.GetAsync($"api/goal/calendargoals?Year={before.Year}&Month={before.Month}").Body();
        // A month with no goals still has an entry for its first day, with count 0.
        Assert.Equal(0, (int)empty["data"][before.ToString("yyyy-MM-dd")]["count"]);
    }

    [Fact]
    public async Task UpdateActivateStatusAndDelete()
    {
        var user = await app.NewAppUser();
        var category = app.SeededCategory(Goals.Mental);
        var id = await app.CreateGoal(user.Client, category, "Change me", Today, Today.AddDays(10), Goals.Task("Long task", Today.AddHours(1), Today.AddDays(10)));

        // Besides renaming, this moves the end date from 10 days out to 5. The check below shows
        // the task's end following the goal's new end.
        var update = await user.Client.PutAsJsonAsync("api/goal", new
        {
            id, categoryId = category, name = "Changed", colour = "#000000", startDate = Today, endDate = Today.AddDays(5),
            reminder = "00:10:00", iPriorities = 1, iGoalMode = 2, iCatgorytype = 1, iGoalTimingType = 1, endDateStatus = true
        });
        Assert.Equal(HttpStatusCode.OK, update.StatusCode);
        Assert.Equal("Changed", app.Db(db => db.Goals.Single(g => g.Id == id).Name));
        Assert.Equal(Today.AddDays(5), app.Db(db => db.MyTasks.Single(t => t.GoalId == id).EndDate));

        // On a freshly created goal, ActivateDeactivate turns IsActive to false. goalstatusupdate
        // then sets it from the body.
        Assert.Equal(HttpStatusCode.OK, (await user.Client.PostAsync($"api/goal/ActivateDeactivate/{id}", null)).StatusCode);
        Assert.False(app.Db(db => db.Goals.Single(g => g.Id == id).IsActive));
        Assert.Equal(HttpStatusCode.OK, (await user.Client.PutAsJsonAsync("api/goal/goalstatusupdate", new { id, isActive = true })).StatusCode);
        Assert.True(app.Db(db => db.Goals.Single(g => g.Id == id).IsActive));

        Assert.Equal(HttpStatusCode.OK, (await user.Client.DeleteAsync($"api/goal/{id}")).StatusCode);
        // Deleting removes the goal together with its tasks, and the "Delete Goal" mail names
        // those tasks.
        Assert.False(app.Db(db => db.Goals.Any(g => g.Id == id) || db.MyTasks.Any(t => t.GoalId == id)));
        Assert.Contains("Long task", Services.Mail(user.Email, "Delete Goal").HtmlBody);
    }

    [Fact]
    public async Task UnknownGoalsAreNotFound()
    {
        var user = await app.NewAppUser();
        var unknown = Guid.NewGuid();
        Assert.Equal(HttpStatusCode.NotFound, (await user.Client.DeleteAsync($"api/goal/{unknown}")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await user.Client.PostAsync($"api/goal/ActivateDeactivate/{unknown}", null)).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await user.Client.PutAsJsonAsync("api/goal/goalstatusupdate", new { id = unknown, isActive = true })).StatusCode);
        // An update for an unknown goal id gives 404; its category id is random as well.
        var update = await user.Client.PutAsJsonAsync("api/goal", new
        {
            id = unknown, categoryId = Guid.NewGuid(), name = "x", startDate = Today, reminder = "00:10:00", iPriorities = 1, iCatgorytype = 1, iGoalTimingType = 1
        });
        Assert.Equal(HttpStatusCode.NotFound, update.StatusCode);
    }
}

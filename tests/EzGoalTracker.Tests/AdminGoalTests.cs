/*
 * Drives the super-admin goal, category and task routes through the running program, then checks
 * the answers, the rows read back through app.Db and the mails found by recipient and subject. All
 * test classes share one AppFactory and so one database, so each test gives its goals and
 * categories a random six-character suffix, which keeps lookups by name unique. Mails are searched
 * only from a time taken just before the action, so older mails with the same subject don't match.
 */
using System.Net;
using System.Net.Http.Json;
using EzGoalTracker.Models;
using Newtonsoft.Json.Linq;
using Xunit;
using static EzGoalTracker.Tests.Accounts;

namespace EzGoalTracker.Tests;

/// <summary>
/// Joins the "app" collection, so this class runs on the same AppFactory and database as the other
/// test classes and sees the rows they leave behind.
/// </summary>
[Collection("app")]
public class AdminGoalTests(AppFactory app)
{
    /// <summary>
    /// UTC midnight of the day the class is first used; dates in the bodies are offsets from it, so
    /// Today.AddHours(2) is 02:00 UTC today.
    /// </summary>
    static readonly DateTime Today = DateTime.UtcNow.Date;

    /// <summary>
    /// Body for the admin goal create route: property names become the JSON keys, the priority,
    /// mode, type and timing numbers are the same for every test, and passing no tasks sends an
    /// empty array.
    /// </summary>
    static object AdminBody(Guid categoryId, string name, DateTime start, DateTime? end, params object[] tasks) => new
    {
        categoryId, name, description = "Admin goal", colour = "#112233", startDate = start, endDate = end,
        reminder = "00:15:00", iPriorities = 4, iGoalMode = 3, iCatgorytype = 1, iGoalTimingType = 1, tasks, isActive = true
    };

    /// <summary>
    /// Single throws when no goal or more than one goal has the name, which is why every name
    /// carries a random suffix.
    /// </summary>
    Guid GoalId(string name) => app.Db(db => db.Goals.Single(g => g.Name == name).Id);

    [Fact]
    public async Task AdminCreatesGoalsThatUsersGetAsDefaults()
    {
        var admin = await app.SuperAdmin();
        var since = DateTime.UtcNow;
        var name = "Default " + Guid.NewGuid().ToString("N")[..6];
        var create = await admin.PostAsJsonAsync("api/superadmin/goal",
            AdminBody(app.SeededCategory(Goals.Mental), name, Today, Today.AddDays(7), Goals.Task("Step one", Today.AddHours(2)))).Body();
        Assert.Equal(200, (int)create["status"]);
        // The creation mail to the super admin must name the goal, and the goal's one task must be
        // saved.
        Assert.Contains(name, Services.Mail(SuperAdminEmail, "New Goal", since).HtmlBody);
        Assert.Equal(1, app.Db(db => db.MyTasks.Count(t => t.Goal.Name == name)));

        // This task ends three days after today while the goal ends after one, so the body is
        // expected to be refused with 422.
        var refused = await admin.PostAsJsonAsync("api/superadmin/goal",
            AdminBody(app.SeededCategory(Goals.Mental), "Bad", Today, Today.AddDays(1), Goals.Task("Late", Today.AddDays(3))));
        Assert.Equal(HttpStatusCode.UnprocessableEntity, refused.StatusCode);

        // A fresh app user must be offered the admin goal, with its task, among the Mental
        // defaults but not among the Spiritual ones.
        var user = await app.NewAppUser();
        var defaults = await user.Client.GetAsync($"api/goal/DefaultGoals/{Goals.Mental}").Body();
        var offered = defaults["data"]["goals"].Single(g => (string)g["name"] == name);
        Assert.Equal("Step one", (string)offered["myTasks"].Single()["name"]);
        Assert.Empty((await user.Client.GetAsync($"api/goal/DefaultGoals/{Goals.Spiritual}").Body())["data"]["goals"]
            .Where(g => (string)g["name"] == name));
    }

    [Fact]
    public async Task AdminReadsGoalTypesAndGoals()
    {
        var admin = await app.SuperAdmin();
        var name = "Listed " + Guid.NewGuid().ToString("N")[..6];
        await admin.PostAsJsonAsync("api/superadmin/goal", AdminBody(app.SeededCategory(Goals.Spiritual), name, Today, Today.AddDays(2), Goals.Task("Only", Today.AddHours(1))));
        var id = GoalId(name);

        // Four goal types are expected, and every category listed for a type must be active.
        Assert.Equal(4, (await admin.GetAsync("api/superadmin/goal/GoalTypes").Body())["data"]["goalTypes"].Count());
        var type = await admin.GetAsync($"api/superadmin/goal/GoalType/{Goals.Spiritual}").Body();
        Assert.All(type["data"]["categories"], c => Assert.True((bool)c["isActive"]));

        var page = await admin.GetAsync("api/superadmin/goal?PageNumber=1&PageSize=50").Body();
        Assert.Contains(page["data"]["recordsReturned"], g => (Guid)g["id"] == id);

        // "Listed " is seven characters, so name[7..] is the bare suffix, e.g. "Listed
        // 3f2a9c"[7..] is "3f2a9c"; searching the Spiritual type by that fragment must find only
        // this goal.
        var byType = await admin.GetAsync($"api/superadmin/goal/GoalTypeId?GoalTypeId={Goals.Spiritual}&Name={name[7..]}&PageNumber=1&PageSize=10").Body();
        Assert.Equal(name, (string)byType["data"]["goalData"].Single()["name"]);
        // The goal starts today, so a startDate of tomorrow is expected to filter it out and leave
        // goalData empty.
        var outOfRange = await admin.GetAsync($"api/superadmin/goal/GoalTypeId?GoalTypeId={Goals.Spiritual}&Name={name[7..]}&startDate={Today.AddDays(1):yyyy-MM-dd}").Body();
        Assert.Empty(outOfRange["data"]["goalData"]);

        var one = await admin.GetAsync($"api/superadmin/goal/{id}").Body();
        // One task and none done; an unknown id must answer 404.
        Assert.Equal((1, 0), ((int)one["data"]["totalTask"], (int)one["data"]["doneTask"]));
        Assert.Equal(HttpStatusCode.NotFound, (await admin.GetAsync($"api/superadmin/goal/{Guid.NewGuid()}")).StatusCode);
    }

    [Fact]
    public async Task AdminUpdatesSwitchesAndDeletesGoals()
    {
        var admin = await app.SuperAdmin();
        var category = app.SeededCategory(Goals.Physical);
        var name = "Edit " + Guid.NewGuid().ToString("N")[..6];
        await admin.PostAsJsonAsync("api/superadmin/goal", AdminBody(category, name, Today, Today.AddDays(9), Goals.Task("Run", Today.AddHours(6), Today.AddDays(9))));
        var id = GoalId(name);

        // The update moves the goal's end from nine days on to three; the check below expects the
        // task's end date to be pulled in with it.
        var update = await admin.PutAsJsonAsync("api/superadmin/goal", new
        {
            id, categoryId = category, name = name + "!", colour = "#000000", startDate = Today, endDate = Today.AddDays(3),
            reminder = "00:10:00", iPriorities = 2, iGoalMode = 1, iCatgorytype = 1, iGoalTimingType = 1, endDateStatus = true, isActive = true
        });
        Assert.Equal(HttpStatusCode.OK, update.StatusCode);
        Assert.Equal(Today.AddDays(3), app.Db(db => db.MyTasks.Single(t => t.GoalId == id).EndDate));

        // The goal was created active, so one call to this toggle route is expected to leave it
        // inactive; goalstatusupdate then sets the state its body gives.
        await admin.PostAsync($"api/superadmin/goal/ActivateDeactivate/{id}", null);
        Assert.False(app.Db(db => db.Goals.Single(g => g.Id == id).IsActive));
        await admin.PutAsJsonAsync("api/superadmin/goal/goalstatusupdate", new { id, isActive = true });
        Assert.True(app.Db(db => db.Goals.Single(g => g.Id == id).IsActive));

        var since = DateTime.UtcNow;
        // Deleting must remove the goal and its tasks, and the mail must carry the updated name
        // and the task; ">Run<" matches the name as the text of an HTML element.
        Assert.Equal(HttpStatusCode.OK, (await admin.DeleteAsync($"api/superadmin/goal/{id}")).StatusCode);
        Assert.False(app.Db(db => db.Goals.Any(g => g.Id == id) || db.MyTasks.Any(t => t.GoalId == id)));
        var deleted = Services.Mail(SuperAdminEmail, "Delete Goal", since).HtmlBody;
        Assert.Contains(name + "!", deleted);
        Assert.Contains(">Run<", deleted);
    }

    [Fact]
    public async Task AdminCategoriesWithDefaultAndUploadedImages()
    {
        var admin = await app.SuperAdmin();
        Assert.Equal(HttpStatusCode.BadRequest, (await admin.GetAsync("api/superadmin/category")).StatusCode);

        var defaultImage = app.Db(db => db.DefaultImages.First());
        var name = "Cat " + Guid.NewGuid().ToString("N")[..6];
        // Created with a default image, the category must keep that image's path and be marked as
        // using a default image.
        var create = await admin.PostAsync("api/superadmin/category", Form(("Name", name), ("GoalTypeId", Goals.Mental.ToString()), ("DefaultImageId", defaultImage.Id.ToString())));
        Assert.Equal(HttpStatusCode.OK, create.StatusCode);
        var category = app.Db(db => db.Categories.Single(c => c.Name == name));
        Assert.Equal((defaultImage.Path, true), (category.Image, category.IsDefaultImage));

        var uploaded = name + " up";
        // Created with an uploaded file instead, the bytes stored under the category's Image must
        // be the ones sent.
        await admin.PostAsync("api/superadmin/category", Form(("Name", uploaded), ("GoalTypeId", Goals.Mental.ToString())).WithFile("Image", "c.png", "cat-image"u8.ToArray()));
        var withUpload = app.Db(db => db.Categories.Single(c => c.Name == uploaded));
        Assert.Equal("cat-image"u8.ToArray(), Services.StoredObject(withUpload.Image));

        var list = await admin.GetAsync($"api/superadmin/category?GoalTypeId={Goals.Mental}&Name={name}&PageNumber=1&PageSize=10").Body();
        // The Name filter is the first category's name, which also begins the second one's ("Cat
        // 3f2a9c" and "Cat 3f2a9c up"), so both are expected to be counted.
        Assert.Equal(2, (int)list["data"]["totalCount"]);
        var one = await admin.GetAsync($"api/superadmin/category/{withUpload.Id}").Body();
        Assert.Contains(withUpload.Image, (string)one["data"]["image"]);

        // Uploading a file on update is expected to replace the stored bytes and clear the
        // default-image mark.
        var update = await admin.PutAsync("api/superadmin/category", Form(("Id", category.Id.ToString()), ("Name", name + " renamed"),
            ("GoalTypeId", Goals.Mental.ToString())).WithFile("Image", "n.png", "replaced"u8.ToArray()));
        Assert.Equal(HttpStatusCode.OK, update.StatusCode);
        var updated = app.Db(db => db.Categories.Single(c => c.Id == category.Id));
        Assert.Equal((name + " renamed", false), (updated.Name, updated.IsDefaultImage));
        Assert.Equal("replaced"u8.ToArray(), Services.StoredObject(updated.Image));

        await admin.PutAsJsonAsync("api/superadmin/category/statusupdate", new { id = category.Id, isActive = false });
        Assert.False(app.Db(db => db.Categories.Single(c => c.Id == category.Id).IsActive));

        // a goal that uses the category stays, without it
        var goal = await app.CreateGoal((await app.NewAppUser()).Client, withUpload.Id, "Uses it", DateTime.UtcNow.Date, null);
        Assert.Equal(HttpStatusCode.OK, (await admin.DeleteAsync($"api/superadmin/category/{withUpload.Id}")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await admin.DeleteAsync($"api/superadmin/category/{withUpload.Id}")).StatusCode);
        Assert.False(app.Db(db => db.Categories.Any(c => c.Id == withUpload.Id)));
        Assert.Null(app.Db(db => db.Goals.Single(g => g.Id == goal).CategoryId));
        // The stored image is checked through Services.Eventually rather than at once, so its
        // removal need not be finished when the delete answers.
        Assert.True(Services.Eventually(() => Services.StoredObject(withUpload.Image) == null));
    }

    [Fact]
    public async Task AdminTasksAndTheGoalCompletedMail()
    {
        var admin = await app.SuperAdmin();
        var name = "Tasks " + Guid.NewGuid().ToString("N")[..6];
        // No tasks are passed, so the goal starts empty and the task made below is its only one.
        await admin.PostAsJsonAsync("api/superadmin/goal", AdminBody(app.SeededCategory(Goals.Mental), name, Today, Today.AddDays(5)));
        var goalId = GoalId(name);

        var create = await admin.PostAsJsonAsync("api/superadmin/task", new
        {
            name = "Admin task", startDate = Today.AddHours(3), endDate = Today.AddDays(2), iCatgorytypeValue = "", iPriorities = 3, iCatgorytype = 1, goalId
        });
        Assert.Equal(HttpStatusCode.OK, create.StatusCode);
        var taskId = app.Db(db => db.MyTasks.Single(t => t.GoalId == goalId).Id);

        // With a page size of one the page holds a single row, while totalCount counts every task
        // in the database, from all tests.
        var page = await admin.GetAsync("api/superadmin/task?PageNumber=1&PageSize=1").Body();
        Assert.Single(page["data"]["data"]);
        Assert.Equal(app.Db(db => db.MyTasks.Count()), (int)page["data"]["totalCount"]);
        Assert.Equal("Admin task", (string)(await admin.GetAsync($"api/superadmin/task/{taskId}").Body())["data"]["record"]["name"]);

        var update = await admin.PutAsJsonAsync("api/superadmin/task", new
        {
            id = taskId, name = "Renamed task", startDate = Today.AddHours(4), iCatgorytypeValue = "", iPriorities = 1, iCatgorytype = 1, goalId
        });
        Assert.Equal(HttpStatusCode.OK, update.StatusCode);
        Assert.Equal("Renamed task", app.Db(db => db.MyTasks.Single(t => t.Id == taskId).Name));

        var since = DateTime.UtcNow;
        // Completing the goal's only task is expected to mark the goal complete and send the super
        // admin a Goal Completed mail naming it.
        var complete = await admin.PutAsJsonAsync("api/superadmin/task/TaskComplete", new { id = taskId, completedWithYesNo = 1, dateTime = DateTime.UtcNow });
        Assert.Equal(HttpStatusCode.OK, complete.StatusCode);
        Assert.Contains(name, Services.Mail(SuperAdminEmail, "Goal Completed", since).HtmlBody);
        Assert.Equal(EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums.IBoolStatus.complete, app.Db(db => db.Goals.Single(g => g.Id == goalId).IsCompleted));

        var user = await app.NewAppUser();
        // The admin may also complete a task that belongs to an app user's goal.
        var theirs = await app.CreateGoal(user.Client, app.SeededCategory(Goals.Mental), "Theirs", Today, null, Goals.Task("Their task", Today.AddHours(2)));
        var theirTask = app.Db(db => db.MyTasks.Single(t => t.GoalId == theirs).Id);
        Assert.Equal(HttpStatusCode.OK, (await admin.PutAsJsonAsync("api/superadmin/task/TaskComplete", new { id = theirTask, completedWithYesNo = 1, dateTime = DateTime.UtcNow })).StatusCode);

        Assert.Equal(HttpStatusCode.OK, (await admin.DeleteAsync($"api/superadmin/task/{taskId}")).StatusCode);
        Assert.False(app.Db(db => db.MyTasks.Any(t => t.Id == taskId)));
    }

    [Fact]
    public async Task AppUsersCannotUseTheAdminGoalRoutes()
    {
        var user = await app.NewAppUser();
        Assert.Equal(HttpStatusCode.Forbidden, (await user.Client.GetAsync("api/superadmin/goal/GoalTypes")).StatusCode);
        Assert.Equal(HttpStatusCode.Forbidden, (await user.Client.GetAsync("api/superadmin/task")).StatusCode);
    }
}

/*
 * Exercises the coaching, FAQ, tip, tutorial and inspiration endpoints over HTTP, once as the
 * super admin and once as an app user where both routes exist, and checks each step against the
 * rows that DatabaseContext then holds. Every test makes its names unique with a fragment of a new
 * GUID, so lookups by name with Single still find one row although all tests share one database
 * for the whole run. Lifecycle helpers hold the add, read, edit, status and delete sequence that
 * the admin and user routes have in common. Several helpers used here, such as Form, WithFile,
 * Body, SuperAdmin and NewAppUser, come from the same namespace.
 */
using System.Net;
using System.Net.Http.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using static EzGoalTracker.Tests.Accounts;

namespace EzGoalTracker.Tests;

/// <summary>
/// Joining the "app" collection gives this class the shared AppFactory, so rows written by earlier
/// tests are still in the database when it runs.
/// </summary>
[Collection("app")]
public class CoachingTests(AppFactory app)
{
    /// <summary>
    /// Tomorrow at 00:00 UTC, computed once; for example, a run at 17:40 UTC on some day gives
    /// 00:00 of the next day, so every coaching starts in the future.
    /// </summary>
    static readonly DateTime Start = DateTime.UtcNow.Date.AddDays(1);

    /// <summary>Adds, reads, edits, switches off and deletes a coaching at one base route.</summary>
    async Task<Guid> Lifecycle(HttpClient client, string route, string name)
    {
        // The multipart form carries the dates in round-trip "o" format and a small image, so that
        // the stored object can be compared byte for byte afterwards.
        var add = await client.PostAsync(route, Form(("Name", name), ("Description", "Talk"), ("StartDate", Start.ToString("o")),
            ("EndDate", Start.AddDays(2).ToString("o")), ("IsActive", "true")).WithFile("Image", "coach.png", "coach-bytes"u8.ToArray()));
        Assert.Equal(HttpStatusCode.OK, add.StatusCode);
        // Single by name works only because the caller's name is unique in the shared database.
        var stored = app.Db(db => db.Coachings.Single(c => c.Name == name));
        // The Image column holds the key of the uploaded object, and the bytes stored under that
        // key must equal the bytes that were sent.
        Assert.Equal("coach-bytes"u8.ToArray(), Services.StoredObject(stored.Image));

        var one = await client.GetAsync($"{route}/Coaching/{stored.Id}").Body();
        // The read response only has to contain the stored key somewhere in its image value; the
        // value may wrap the key in a longer string.
        Assert.Contains(stored.Image, one["data"].First.First["image"].ToString());

        var update = await client.PutAsync(route, Form(("Id", stored.Id.ToString()), ("Name", name + " v2"), ("Description", "Talk"),
            ("StartDate", Start.ToString("o")), ("EndDate", Start.AddDays(3).ToString("o")), ("IsActive", "true")));
        Assert.Equal(HttpStatusCode.OK, update.StatusCode);
        var updated = app.Db(db => db.Coachings.Single(c => c.Id == stored.Id));
        Assert.Equal((name + " v2", stored.Image), (updated.Name, updated.Image));

        // The status switch takes JSON rather than a form; after it, the row must read IsActive
        // false, which the other-user test relies on later.
        Assert.Equal(HttpStatusCode.OK, (await client.PutAsJsonAsync($"{route}/UpdateStatus", new { id = stored.Id, isActive = false })).StatusCode);
        Assert.False(app.Db(db => db.Coachings.Single(c => c.Id == stored.Id).IsActive));
        return stored.Id;
    }

    [Fact]
    public async Task TheAdminManagesCoachings()
    {
        var admin = await app.SuperAdmin();
        // The first six hex characters of a new GUID keep the name short but unique for this run.
        var name = "Coach " + Guid.NewGuid().ToString("N")[..6];
        var id = await Lifecycle(admin, "api/superadmin/coaching", name);

        // A startDate one day before Start still admits this coaching, which starts at Start, so
        // the page holds exactly that row.
        var page = await admin.GetAsync($"api/superadmin/coaching?PageNumber=1&PageSize=5&Name={name}&startDate={Start.AddDays(-1):yyyy-MM-dd}").Body();
        Assert.Equal(id, (Guid)page["data"]["data"].Single()["id"]);
        // An endDate of Start excludes this coaching, because after the update it ends at Start
        // plus 3 days; the list comes back empty.
        var outside = await admin.GetAsync($"api/superadmin/coaching?Name={name}&endDate={Start:yyyy-MM-dd}").Body();
        Assert.Empty(outside["data"]["data"]);

        Assert.Equal(HttpStatusCode.OK, (await admin.DeleteAsync($"api/superadmin/coaching/{id}")).StatusCode);
        // After the delete, no row with this id may remain.
        Assert.False(app.Db(db => db.Coachings.Any(c => c.Id == id)));
    }

    [Fact]
    public async Task TheAppUserManagesCoachings()
    {
        var user = await app.NewAppUser();
        // The same lifecycle runs against the user's own route, where the read path is
        // "api/coaching/Coaching/{id}".
        var id = await Lifecycle(user.Client, "api/coaching", "Mine " + Guid.NewGuid().ToString("N")[..6]);

        var list = await user.Client.GetAsync("api/coaching").Body();
        // The user list wraps its rows in data.entries, while the admin list uses data.data.
        Assert.Contains(list["data"]["entries"], c => (Guid)c["id"] == id);

        // A second, unrelated user must not be able to reach the first user's coaching through any
        // of the three write routes.
        var other = (await app.NewAppUser()).Client;
        var foreign = await other.PutAsync("api/coaching", Form(("Id", id.ToString()), ("Name", "Taken"), ("Description", "x"),
            ("StartDate", Start.ToString("o")), ("EndDate", Start.AddDays(3).ToString("o")), ("IsActive", "true")));
        Assert.Equal(HttpStatusCode.NotFound, foreign.StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await other.PutAsJsonAsync("api/coaching/UpdateStatus", new { id, isActive = true })).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await other.DeleteAsync($"api/coaching/{id}")).StatusCode);
        var kept = app.Db(db => db.Coachings.Single(c => c.Id == id));
        // The row is unchanged: its name is not "Taken", and IsActive is still false from
        // Lifecycle, although the foreign status call asked for true.
        Assert.False(kept.Name == "Taken" || kept.IsActive);

        // The owner can still delete the same coaching, which shows the earlier NotFound answers
        // came from ownership rather than a missing row.
        Assert.Equal(HttpStatusCode.OK, (await user.Client.DeleteAsync($"api/coaching/{id}")).StatusCode);
        Assert.False(app.Db(db => db.Coachings.Any(c => c.Id == id)));
    }
}

[Collection("app")]
public class FaqTests(AppFactory app)
{
    /// <summary>
    /// Posts a FAQ as JSON and returns its id by looking it up through its question, which the
    /// callers make unique.
    /// </summary>
    async Task<Guid> AddFaq(HttpClient client, string route, string question, bool active)
    {
        Assert.Equal(HttpStatusCode.OK, (await client.PostAsJsonAsync(route, new { question, answer = "Answer to " + question, isActive = active })).StatusCode);
        return app.Db(db => db.FAQs.Single(f => f.Question == question).Id);
    }

    [Fact]
    public async Task TheAdminSearchesAndManagesEveryFaq()
    {
        var admin = await app.SuperAdmin();
        var marker = Guid.NewGuid().ToString("N")[..8];
        // The FAQ is added inactive, so the admin search below is shown to find inactive rows too.
        var id = await AddFaq(admin, "api/superadmin/faq", "How " + marker, false);

        // The query is upper case while the stored answer is "Answer to How …" in mixed case, so
        // the search must ignore case and must also look in the answer text.
        var byAnswer = await admin.GetAsync($"api/superadmin/faq?PageNumber=1&PageSize=5&QuestionAndAnswer=ANSWER TO HOW {marker}").Body();
        Assert.Equal(id, (Guid)byAnswer["data"]["data"].Single()["id"]);

        Assert.Equal(HttpStatusCode.OK, (await admin.PutAsJsonAsync("api/superadmin/faq/faqupdate", new { id, question = "Why " + marker, answer = "Because", isActive = false })).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await admin.PutAsJsonAsync("api/superadmin/faq/faqstatusupdate", new { id, isActive = true })).StatusCode);
        var stored = app.Db(db => db.FAQs.Single(f => f.Id == id));
        Assert.Equal(("Why " + marker, true), (stored.Question, stored.IsActive));

        Assert.Equal(HttpStatusCode.OK, (await admin.DeleteAsync($"api/superadmin/faq/{id}")).StatusCode);
        Assert.False(app.Db(db => db.FAQs.Any(f => f.Id == id)));
    }

    [Fact]
    public async Task AppUsersSeeOnlyActiveFaqs()
    {
        var user = await app.NewAppUser();
        var marker = Guid.NewGuid().ToString("N")[..8];
        // One FAQ is active and one inactive, both created by this user through the user route.
        var shown = await AddFaq(user.Client, "api/faq", "Shown " + marker, true);
        var hidden = await AddFaq(user.Client, "api/faq", "Hidden " + marker, false);

        // SelectTokens("$..id") collects every id at any depth of the data, whatever shape the
        // list has.
        var list = (await user.Client.GetAsync("api/faq").Body())["data"].SelectTokens("$..id").Select(t => (Guid)t).ToList();
        Assert.Contains(shown, list);
        Assert.DoesNotContain(hidden, list);

        // The user route can also edit and delete a FAQ.
        Assert.Equal(HttpStatusCode.OK, (await user.Client.PutAsJsonAsync("api/faq/faqupdate", new { id = shown, question = "Edited " + marker, answer = "x", isActive = true })).StatusCode);
        Assert.Equal("Edited " + marker, app.Db(db => db.FAQs.Single(f => f.Id == shown).Question));
        Assert.Equal(HttpStatusCode.OK, (await user.Client.DeleteAsync($"api/faq/{shown}")).StatusCode);
        Assert.False(app.Db(db => db.FAQs.Any(f => f.Id == shown)));
    }
}

[Collection("app")]
public class TipTests(AppFactory app)
{
    [Fact]
    public async Task TheAdminPublishesTipsThatUsersReadByDate()
    {
        var admin = await app.SuperAdmin();
        var marker = Guid.NewGuid().ToString("N")[..8];
        // Midnight UTC today is the base for all publish dates in this test.
        var today = DateTime.UtcNow.Date;
        async Task<Guid> AddTip(string name, DateTime publish, bool active)
        {
            var add = await admin.PostAsync("api/superadmin/tip", Form(("Name", name), ("Description", "Tip"), ("PublishDate", publish.ToString("o")),
                ("IsActive", active.ToString())).WithFile("Image", "tip.png", "tip-bytes"u8.ToArray()));
            Assert.Equal(HttpStatusCode.OK, add.StatusCode);
            return app.Db(db => db.Tips.Single(t => t.Name == name).Id);
        }
        // "now" is published at 06:00 today, "later" five days out, and "off" at 06:00 today but
        // inactive.
        var now = await AddTip("Now " + marker, today.AddHours(6), true);
        var later = await AddTip("Later " + marker, today.AddDays(5), true);
        var off = await AddTip("Off " + marker, today.AddHours(6), false);
        Assert.Equal("tip-bytes"u8.ToArray(), Services.StoredObject(app.Db(db => db.Tips.Single(t => t.Id == now).Image)));

        // The filter uses the marker as part of the name, Status true and an end date of tomorrow,
        // so "later" falls after the end and "off" fails the status; only "now" is left.
        var filtered = await admin.GetAsync($"api/superadmin/tip?PageNumber=1&PageSize=10&Name={marker}&Status=true&PublishDateEnd={today.AddDays(1):yyyy-MM-dd}").Body();
        // Comparing the id list with a one-element array also checks that nothing else from the
        // shared database matched.
        Assert.Equal(new[] { now }, filtered["data"].SelectTokens("$..id").Select(t => (Guid)t));
        Assert.Equal("Now " + marker, (string)(await admin.GetAsync($"api/superadmin/tip/{now}").Body())["data"].SelectToken("$..name"));

        var user = await app.NewAppUser();
        // The user list for tomorrow holds published, active tips only, so "later" (five days out)
        // and "off" (inactive) are missing.
        var shown = (await user.Client.GetAsync($"api/tip?date={today.AddDays(1):yyyy-MM-dd}").Body())["data"].SelectTokens("$..id").Select(t => (Guid)t).ToList();
        Assert.Contains(now, shown);
        Assert.DoesNotContain(later, shown);
        Assert.DoesNotContain(off, shown);
        // A tip outside the dated list can still be read by id.
        Assert.Equal(HttpStatusCode.OK, (await user.Client.GetAsync($"api/tip/{later}")).StatusCode);

        // The update moves "later" to 01:00 today and renames it; no image is sent.
        var update = await admin.PutAsync("api/superadmin/tip", Form(("Id", later.ToString()), ("Name", "Moved " + marker), ("PublishDate", today.AddHours(1).ToString("o")), ("IsActive", "true")));
        Assert.Equal(HttpStatusCode.OK, update.StatusCode);
        Assert.Equal("Moved " + marker, app.Db(db => db.Tips.Single(t => t.Id == later).Name));
        // Turning "off" active is checked in the database before the tip is deleted.
        Assert.Equal(HttpStatusCode.OK, (await admin.PutAsJsonAsync("api/superadmin/tip/updatetipstatus", new { id = off, isActive = true })).StatusCode);
        Assert.True(app.Db(db => db.Tips.Single(t => t.Id == off).IsActive));
        Assert.Equal(HttpStatusCode.OK, (await admin.DeleteAsync($"api/superadmin/tip/{off}")).StatusCode);
        // A second delete of the same id returns NotFound rather than OK.
        Assert.Equal(HttpStatusCode.NotFound, (await admin.DeleteAsync($"api/superadmin/tip/{off}")).StatusCode);
        Assert.False(app.Db(db => db.Tips.Any(t => t.Id == off)));
    }
}

[Collection("app")]
public class TutorialTests(AppFactory app)
{
    /// <summary>
    /// Runs add, read, edit and delete on one route; the video goes in the form field named Path.
    /// </summary>
    async Task Lifecycle(HttpClient client, string route)
    {
        var name = "Tutorial " + Guid.NewGuid().ToString("N")[..6];
        var add = await client.PostAsync(route, Form(("Name", name), ("Description", "Watch")).WithFile("Path", "intro.mp4", "video"u8.ToArray()));
        Assert.Equal(HttpStatusCode.OK, add.StatusCode);
        var stored = app.Db(db => db.Tutorials.Single(t => t.Name == name));
        // The Path column keeps the uploaded file name as sent.
        Assert.Equal("intro.mp4", stored.Path);

        Assert.Equal(name, (string)(await client.GetAsync($"{route}/{stored.Id}").Body())["data"].SelectTokens("$..name").First());
        Assert.Equal(HttpStatusCode.OK, (await client.PutAsync(route, Form(("Id", stored.Id.ToString()), ("Name", name + "!"), ("Description", "Again")))).StatusCode);
        Assert.Equal(name + "!", app.Db(db => db.Tutorials.Single(t => t.Id == stored.Id).Name));
        Assert.Equal(HttpStatusCode.OK, (await client.DeleteAsync($"{route}/{stored.Id}")).StatusCode);
        Assert.False(app.Db(db => db.Tutorials.Any(t => t.Id == stored.Id)));
        // Deleting an id that is already gone gives NotFound.
        Assert.Equal(HttpStatusCode.NotFound, (await client.DeleteAsync($"{route}/{stored.Id}")).StatusCode);
    }

    [Fact]
    public async Task TheAdminManagesTutorialsAndListsThemPaged()
    {
        var admin = await app.SuperAdmin();
        await Lifecycle(admin, "api/superadmin/Tutorial");
        // This extra tutorial stays behind, so the table is not empty after Lifecycle has deleted
        // its own.
        await admin.PostAsync("api/superadmin/Tutorial", Form(("Name", "Kept"), ("Description", "d")).WithFile("Path", "k.mp4", "v"u8.ToArray()));
        var page = await admin.GetAsync("api/superadmin/Tutorial?PageNumber=1&PageSize=1").Body();
        // PageSize 1 returns exactly one row, though the table may hold more.
        Assert.Single(page["data"]["data"]);
        // totalCount must match every tutorial in the shared database, counted after the request,
        // not just this test's rows.
        Assert.Equal(app.Db(db => db.Tutorials.Count()), (int)page["data"]["totalCount"]);
    }

    [Fact]
    public async Task TheAppUserManagesTutorials()
    {
        var user = await app.NewAppUser();
        await Lifecycle(user.Client, "api/Tutorial");
        Assert.Equal(HttpStatusCode.OK, (await user.Client.GetAsync("api/Tutorial")).StatusCode);

        await user.Client.PostAsync("api/Tutorial", Form(("Name", "Own"), ("Description", "d")).WithFile("Path", "o.mp4", "v"u8.ToArray()));
        // Single by UserId works because Lifecycle already deleted this user's first tutorial, so
        // "Own" is the user's only one.
        var id = app.Db(db => db.Tutorials.Single(t => t.UserId == user.Id).Id);
        var other = (await app.NewAppUser()).Client;
        Assert.Equal(HttpStatusCode.NotFound, (await other.PutAsync("api/Tutorial", Form(("Id", id.ToString()), ("Name", "Taken"), ("Description", "x")))).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await other.DeleteAsync($"api/Tutorial/{id}")).StatusCode);
        Assert.Equal("Own", app.Db(db => db.Tutorials.Single(t => t.Id == id).Name));
    }
}

[Collection("app")]
public class InspirationTests(AppFactory app)
{
    [Fact]
    public async Task TheAdminManagesInspirationsThatUsersRead()
    {
        var admin = await app.SuperAdmin();
        var marker = Guid.NewGuid().ToString("N")[..8];
        // The image is a path taken from the admin image list for the Mental goal type and is sent
        // as plain text, not as a file.
        var image = (string)(await admin.GetAsync($"api/superadmin/inspirations/Images/{Goals.Mental}").Body())["data"].SelectTokens("$..path").First();

        var add = await admin.PostAsync("api/superadmin/inspirations", Form(("QuoteBy", "Author " + marker), ("Quote", "Keep going " + marker),
            ("PublishDate", DateTime.UtcNow.ToString("o")), ("Image", image), ("IsActive", "true"), ("GoalTypeId", Goals.Mental.ToString())));
        Assert.Equal(HttpStatusCode.OK, add.StatusCode);
        var id = app.Db(db => db.InspirationalMessages.Single(m => m.QuoteBy == "Author " + marker).Id);

        // Filtering by goal type and quote author, the result has to be exactly this message.
        var list = await admin.GetAsync($"api/superadmin/inspirations?PageNumber=1&PageSize=5&GoalTypeId={Goals.Mental}&QuoteBy=Author {marker}").Body();
        Assert.Equal(new[] { id }, list["data"].SelectTokens("$..id").Select(t => (Guid)t));
        // The author list must include this run's author.
        Assert.Contains("Author " + marker, (await admin.GetAsync("api/superadmin/inspirations/GetQuotedByNames").Body())["data"].ToString());
        Assert.Equal("Keep going " + marker, (string)(await admin.GetAsync($"api/superadmin/inspirations/{id}").Body())["data"].SelectToken("$..quote"));

        var user = await app.NewAppUser();
        // The user's message list must include the new message; the check looks for its id
        // anywhere in the returned data.
        var newest = await user.Client.GetAsync("api/inspirations/messages").Body();
        Assert.Contains(id.ToString(), newest["data"].ToString());
        var paged = await user.Client.GetAsync($"api/inspirations?PageNumber=1&PageSize=50&GoalTypeId={Goals.Mental}").Body();
        Assert.Contains(id.ToString(), paged["data"].ToString());
        Assert.Equal(HttpStatusCode.OK, (await user.Client.GetAsync($"api/inspirations/{id}")).StatusCode);

        // The update changes only the quote; the row is then checked for the new text.
        var update = await admin.PutAsync("api/superadmin/inspirations", Form(("Id", id.ToString()), ("QuoteBy", "Author " + marker), ("Quote", "Edited " + marker),
            ("PublishDate", DateTime.UtcNow.ToString("o")), ("GoalTypeId", Goals.Mental.ToString())));
        Assert.Equal(HttpStatusCode.OK, update.StatusCode);
        Assert.Equal("Edited " + marker, app.Db(db => db.InspirationalMessages.Single(m => m.Id == id).Quote));
        // After the status call turns it off, the message is deleted, and a second delete answers
        // NotFound.
        Assert.Equal(HttpStatusCode.OK, (await admin.PutAsJsonAsync("api/superadmin/inspirations/updateinspirationalmessagestatus", new { id, isActive = false })).StatusCode);
        Assert.False(app.Db(db => db.InspirationalMessages.Single(m => m.Id == id).IsActive));
        Assert.Equal(HttpStatusCode.OK, (await admin.DeleteAsync($"api/superadmin/inspirations/{id}")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await admin.DeleteAsync($"api/superadmin/inspirations/{id}")).StatusCode);
        Assert.False(app.Db(db => db.InspirationalMessages.Any(m => m.Id == id)));
    }
}

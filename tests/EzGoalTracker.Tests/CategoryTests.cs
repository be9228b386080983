/*
 * Exercises the category endpoints through the HTTP clients of freshly registered users, then
 * reads the database through app.Db to check what the API stored. Each test makes its own users,
 * so one user's categories can be told apart from another's and from the seeded ones. Tests in the
 * "app" collection share one AppFactory and therefore one running app.
 */
using System.Net;
using Xunit;
using static EzGoalTracker.Tests.Accounts;

namespace EzGoalTracker.Tests;

[Collection("app")]
public class CategoryTests(AppFactory app)
{
    [Fact]
    public async Task ListShowsTheSeededCategoriesAndTheCallersOwn()
    {
        var user = await app.NewAppUser();
        var other = await app.NewAppUser();
        // The id goes into a form field, so it is turned into text here. Any default image will
        // do.
        var defaultImage = app.Db(db => db.DefaultImages.First().Id.ToString());
        await other.Client.PostAsync("api/category", Form(("Name", "Not yours"), ("GoalTypeId", Goals.Mental.ToString()), ("DefaultImageId", defaultImage)));
        await user.Client.PostAsync("api/category", Form(("Name", "Mine"), ("GoalTypeId", Goals.Mental.ToString()), ("DefaultImageId", defaultImage)));

        var list = await user.Client.GetAsync("api/category").Body();
        var names = list["data"]["categories"].Select(c => (string)c["name"]).ToList();
        Assert.Contains("Mine", names);
        Assert.DoesNotContain("Not yours", names);
        // Expected size is every seeded category (UserId null) plus the caller's single one. The
        // other user's category would make it one more. With 6 seeded categories, for example, the
        // list must hold exactly 7.
        Assert.Equal(app.Db(db => db.Categories.Count(c => c.UserId == null)) + 1, names.Count);
    }

    [Fact]
    public async Task CreateReadUpdateAndDeleteWithImages()
    {
        var user = await app.NewAppUser();
        var defaultImage = app.Db(db => db.DefaultImages.First());

        var withDefault = await user.Client.PostAsync("api/category", Form(("Name", "Plain"), ("GoalTypeId", Goals.Mental.ToString()), ("DefaultImageId", defaultImage.Id.ToString()))).Body();
        var plainId = (Guid)withDefault["data"]["id"];
        // Choosing a default image stores that image's Path on the category; no new object is
        // uploaded.
        Assert.Equal(defaultImage.Path, app.Db(db => db.Categories.Single(c => c.Id == plainId).Image));

        var uploaded = await user.Client.PostAsync("api/category", Form(("Name", "Pictured"), ("GoalTypeId", Goals.Mental.ToString()))
            .WithFile("Image", "p.png", "category-bytes"u8.ToArray())).Body();
        var picturedId = (Guid)uploaded["data"]["id"];
        var key = app.Db(db => db.Categories.Single(c => c.Id == picturedId).Image);
        // Image holds the storage key, and the uploaded bytes must sit under that key in the
        // object store.
        Assert.Equal("category-bytes"u8.ToArray(), Services.StoredObject(key));

        var one = await user.Client.GetAsync($"api/category/{picturedId}").Body();
        // The returned image only needs to contain the key, not equal it.
        Assert.Contains(key, (string)one["data"]["image"]);
        Assert.Equal("Mental", (string)one["data"]["goalType"]["name"]);

        // The update sends no image and no DefaultImageId. The check below expects the earlier
        // default path to be kept.
        var update = await user.Client.PutAsync("api/category", Form(("Id", plainId.ToString()), ("Name", "Renamed"), ("GoalTypeId", Goals.Spiritual.ToString())));
        Assert.Equal(HttpStatusCode.OK, update.StatusCode);
        var updated = app.Db(db => db.Categories.Single(c => c.Id == plainId));
        Assert.Equal(("Renamed", Goals.Spiritual, defaultImage.Path), (updated.Name, updated.GoalTypeId.Value, updated.Image));

        // a goal that uses the category stays, without it
        var goal = await app.CreateGoal(user.Client, picturedId, "Uses it", DateTime.UtcNow.Date, null);
        Assert.Equal(HttpStatusCode.OK, (await user.Client.DeleteAsync($"api/category/{picturedId}")).StatusCode);
        Assert.Null(app.Db(db => db.Goals.Single(g => g.Id == goal).CategoryId));
        // Removal of the stored object can finish after the response, so it is polled for up to
        // about 10 seconds (50 tries, 200 ms apart).
        Assert.True(Services.Eventually(() => Services.StoredObject(key) == null));
        Assert.Equal(HttpStatusCode.NotFound, (await user.Client.GetAsync($"api/category/{picturedId}")).StatusCode);
    }

    [Fact]
    public async Task ACategoryNeedsAnImage()
    {
        var user = await app.NewAppUser();
        // There is neither a DefaultImageId nor a file, so the request carries no image of either
        // kind.
        var result = await user.Client.PostAsync("api/category", Form(("Name", "Bare"), ("GoalTypeId", Goals.Mental.ToString())));
        Assert.Equal(HttpStatusCode.BadRequest, result.StatusCode);
        Assert.Equal("Please select an image!", (string)(await result.Json())["message"]);
    }
}

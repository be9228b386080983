/*
 * Shared plumbing for the tests. Services reads what the mail and object storage services wrote
 * under a run directory, and Accounts builds form bodies and logged-in HTTP clients. NewAppUser
 * chains the whole sign-up path: register, read the "Account Created" mail, verify with its link
 * token, log in, then set a time zone. This gives each test a ready user of its own. Mail and
 * Eventually poll, so they also see work the app finishes after its response.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.RegularExpressions;
using EzGoalTracker.Models;
using MimeKit;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EzGoalTracker.Tests;

/// <summary>Where the services of stubs/start-services.sh keep what they receive.</summary>
public static class Services
{
    /// <summary>
    /// The EZ_RUN_DIR environment variable overrides the default directory.
    /// </summary>
    public static string RunDir => Environment.GetEnvironmentVariable("EZ_RUN_DIR") ?? "/tmp/ezgoaltracker";

    /// <summary>The newest mail to an address with a subject, waiting a little for it.</summary>
    public static MimeMessage Mail(string to, string subject, DateTime? since = null)
    {
        var dir = Path.Combine(RunDir, "maildir", "new");
        // Up to 50 tries, 200 ms apart, roughly 10 seconds before the test fails.
        for (var i = 0; i < 50; i++)
        {
            var found = new DirectoryInfo(dir).GetFiles()
                .Where(f => since == null || f.LastWriteTimeUtc >= since.Value.AddSeconds(-1))
                .OrderByDescending(f => f.LastWriteTimeUtc)
                .Select(f => MimeMessage.Load(f.FullName))
                .FirstOrDefault(m => m.To.Mailboxes.Any(a => a.Address.Equals(to, StringComparison.OrdinalIgnoreCase)) && m.Subject == subject);
            if (found != null) return found;
            Thread.Sleep(200);
        }
        throw new Xunit.Sdk.XunitException($"no mail '{subject}' to {to}");
    }

    /// <summary>
    /// Checks once without waiting and compares the address case-sensitively, unlike Mail.
    /// </summary>
    public static bool HasMail(string to, string subject) =>
        new DirectoryInfo(Path.Combine(RunDir, "maildir", "new")).GetFiles()
            .Select(f => MimeMessage.Load(f.FullName))
            .Any(m => m.To.Mailboxes.Any(a => a.Address == to) && m.Subject == subject);

    /// <summary>The bytes of an object in the S3 stand-in, or null.</summary>
    public static byte[] StoredObject(string key)
    {
        // The key maps to a file under s3/ezgoaltracker with the ._S3rver_object suffix. A missing
        // file gives null.
        var path = Path.Combine(RunDir, "s3", "ezgoaltracker", key + "._S3rver_object");
        return File.Exists(path) ? File.ReadAllBytes(path) : null;
    }

    public static bool Eventually(Func<bool> check)
    {
        for (var i = 0; i < 50; i++) { if (check()) return true; Thread.Sleep(200); }
        return false;
    }

    /// <summary>
    /// Takes the value after the first "token=" in the HTML body, stopping at a quote or an
    /// ampersand.
    /// </summary>
    public static string LinkToken(MimeMessage mail) => Regex.Match(mail.HtmlBody, "token=([^\"&]+)").Groups[1].Value;
}

public record Account(Guid Id, string Email, string Password, HttpClient Client);

public static class Accounts
{
    public const string SuperAdminEmail = "superadmin@mail.example";
    public const string SuperAdminPassword = "<SUPERADMIN_PASSWORD>";
    public const string DefaultTimeZone = "Coordinated Universal Time";

    /// <summary>
    /// Each pair becomes a text part named by its field. Form() with no pairs gives an empty
    /// multipart form.
    /// </summary>
    public static MultipartFormDataContent Form(params (string name, string value)[] fields)
    {
        var form = new MultipartFormDataContent();
        foreach (var (name, value) in fields) form.Add(new StringContent(value), name);
        return form;
    }

    public static MultipartFormDataContent WithFile(this MultipartFormDataContent form, string name, string fileName, byte[] bytes)
    {
        var file = new ByteArrayContent(bytes);
        // Every file is sent as image/png, whatever its bytes.
        file.Headers.ContentType = new MediaTypeHeaderValue("image/png");
        form.Add(file, name, fileName);
        return form;
    }

    /// <summary>
    /// confirm defaults to the password, and the device token is made unique per email.
    /// </summary>
    public static Task<HttpResponseMessage> Register(this AppFactory app, string email, string password = "secret1", string confirm = null) =>
        app.CreateClient().PostAsync("api/auth/register", Form(("Name", "Tester"), ("Email", email), ("Password", password),
            ("ConfirmPassword", confirm ?? password), ("PhoneNumber", "5550100"), ("DeviceToken", "device-" + email)));

    public static async Task<JObject> Login(this AppFactory app, string email, string password) =>
        await (await app.CreateClient().PostAsJsonAsync("api/auth/login", new { email, password })).Json();

    /// <summary>
    /// Sends the token as Bearer. It is used both with login JWTs and with mailed link tokens.
    /// </summary>
    public static HttpClient Bearer(this AppFactory app, string token)
    {
        var client = app.CreateClient();
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        return client;
    }

    public static async Task<HttpClient> LoggedIn(this AppFactory app, string email, string password)
    {
        var login = await app.Login(email, password);
        Assert.Equal(200, (int)login["status"]);
        return app.Bearer((string)login["data"]["jwtToken"]);
    }

    /// <summary>A registered, verified app user who has set a time zone, logged in.</summary>
    public static async Task<Account> NewAppUser(this AppFactory app, string timeZone = DefaultTimeZone)
    {
        // A fresh GUID in the address keeps every user distinct across tests and runs.
        var email = $"user{Guid.NewGuid():N}@mail.example";
        (await app.Register(email)).EnsureSuccessStatusCode();
        var verify = Services.LinkToken(Services.Mail(email, "Account Created"));
        (await app.Bearer(verify).PostAsync("api/auth/verifyaccount", null)).EnsureSuccessStatusCode();
        var client = await app.LoggedIn(email, "secret1");
        (await client.PutAsJsonAsync("api/user/update-timezone", new { timeZone })).EnsureSuccessStatusCode();
        // The id is read from the database, since none of the responses above is used for it.
        var id = app.Db(db => db.Users.Single(u => u.Email == email).Id);
        return new Account(id, email, "secret1", client);
    }

    /// <summary>The seeded super admin, logged in, with a time zone as a new admin sets it.</summary>
    public static async Task<HttpClient> SuperAdmin(this AppFactory app, string timeZone = DefaultTimeZone)
    {
        // Logs in as the seeded super admin and sets a time zone, which the profile routes
        // require.
        var client = await app.LoggedIn(SuperAdminEmail, SuperAdminPassword);
        (await client.PutAsJsonAsync("api/user/update-timezone", new { timeZone })).EnsureSuccessStatusCode();
        return client;
    }

    /// <summary>
    /// Lets a request and the read of its JSON be chained in a single await.
    /// </summary>
    public static async Task<JObject> Body(this Task<HttpResponseMessage> response) => await (await response).Json();
}

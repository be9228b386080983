/*
 * Drives the account endpoints over HTTP against the shared app fixture: registration,
 * verification, login in each account state, the three password flows, staff profile completion
 * and Google sign-in. Each test makes its own user with a fresh email, then checks both the reply
 * and the stored User row. Mail-driven flows read the sent mail to take the link token or code and
 * feed it to the next call. Some states, such as a blocked user or an old reset code, are forced
 * by writing to the database directly through app.Db. Some checks read the JSON status field,
 * others the HTTP status code.
 */
using System.Net;
using System.Net.Http.Json;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Global;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Xunit;
using static EzGoalTracker.Tests.Accounts;

namespace EzGoalTracker.Tests;

/// <summary>
/// Every test class in the "app" collection shares one AppFactory, and xUnit runs tests in a
/// collection one after another rather than in parallel.
/// </summary>
[Collection("app")]
public class AccountTests(AppFactory app)
{
    /// <summary>
    /// A new Guid in each address keeps tests from colliding in the database they share.
    /// </summary>
    static string NewEmail() => $"acct{Guid.NewGuid():N}@mail.example";

    /// <summary>
    /// Reads the row back from the database, so it sees what the endpoint saved, not an object the
    /// test built.
    /// </summary>
    User Stored(string email) => app.Db(db => db.Users.Single(u => u.Email == email));

    [Fact]
    public async Task RegisterStoresThePictureAndMailsTheVerifyLink()
    {
        var email = NewEmail();
        var form = Form(("Name", "Ann"), ("Email", email), ("Password", "secret1"), ("ConfirmPassword", "secret1"),
            ("PhoneNumber", "1"), ("DeviceToken", "d1")).WithFile("ProfilePicture", "me.png", "picture-bytes"u8.ToArray());

        var result = await app.CreateClient().PostAsync("api/auth/register", form).Body();

        Assert.Equal(200, (int)result["status"]);
        var user = Stored(email);
        Assert.Equal(UserStatuses.Pending, user.Status);
        // The stored password is a hash that the app's own config must accept for the plain
        // password.
        Assert.True(new EzGoalTracker.Utils.HashedPasswordConfig().VerifyPassword("secret1", user.Password));
        Assert.Equal("picture-bytes"u8.ToArray(), Services.StoredObject(user.ProfilePicture));
        // The picture is stored as an object whose key starts with "profile/", and the test reads
        // its bytes back by that key.
        Assert.StartsWith("profile/", user.ProfilePicture);
        Assert.Contains("/verify-account?token=", Services.Mail(email, "Account Created").HtmlBody);
    }

    [Fact]
    public async Task RegisterRefusesATakenEmailAndMismatchedPasswords()
    {
        var email = NewEmail();
        (await app.Register(email)).EnsureSuccessStatusCode();

        // The same address in upper case is still refused as taken, so the email match ignores
        // case.
        Assert.Equal(HttpStatusCode.Conflict, (await app.Register(email.ToUpperInvariant())).StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, (await app.Register(NewEmail(), "secret1", "secret2")).StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, (await app.Register("not-an-email")).StatusCode);
    }

    [Fact]
    public async Task VerifyAccountWithTheMailedTokenActivatesAndWelcomes()
    {
        var email = NewEmail();
        await app.Register(email);
        // The token inside the mailed verify link is sent as the Bearer token, because
        // verification takes the user id from the token.
        var token = Services.LinkToken(Services.Mail(email, "Account Created"));

        var result = await app.Bearer(token).PostAsync("api/auth/verifyaccount", null).Body();

        Assert.Equal(200, (int)result["status"]);
        Assert.Equal(UserStatuses.Active, Stored(email).Status);
        // The welcome mail's {APPURL} placeholder has been replaced with the configured app URL.
        Assert.Contains($"href=\"{GlobalAppDefaults.AppURL}\"", Services.Mail(email, "Account Verified").HtmlBody);
    }

    [Fact]
    public async Task LoginAnswersPerAccountState()
    {
        var user = await app.NewAppUser();
        var ok = await app.Login(user.Email, user.Password);
        Assert.Equal(200, (int)ok["status"]);
        Assert.Equal(user.Id, (Guid)ok["data"]["userdata"]["id"]);
        // Decodes the JWT payload (the second dot-separated part) to show that the configured
        // signing secret is not among its claims.
        var claims = Microsoft.IdentityModel.Tokens.Base64UrlEncoder.Decode(((string)ok["data"]["jwtToken"]).Split('.')[1]);
        Assert.DoesNotContain(app.InScope(sp => sp.GetRequiredService<IConfiguration>()["JwtToken:Token"]), claims);

        // The seeded super admin's token must open an endpoint under the superadmin route.
        var admin = await app.Login(SuperAdminEmail, SuperAdminPassword);
        var adminRoles = await app.Bearer((string)admin["data"]["jwtToken"]).GetAsync("api/superadmin/Data/Images");
        Assert.Equal(HttpStatusCode.OK, adminRoles.StatusCode);

        Assert.Equal(401, (int)(await app.Login(user.Email, "wrong-password"))["status"]);
        // An address that was never registered gets 409, not 401.
        Assert.Equal(409, (int)(await app.Login(NewEmail(), "secret1"))["status"]);

        var pending = NewEmail();
        await app.Register(pending);
        // A registered but unverified account gets 202.
        Assert.Equal(202, (int)(await app.Login(pending, "secret1"))["status"]);

        // The row is edited directly to Blocked, and the same valid credentials then get 403.
        app.Db(db => { db.Users.Single(u => u.Id == user.Id).Status = UserStatuses.Blocked; return db.SaveChanges(); });
        Assert.Equal(403, (int)(await app.Login(user.Email, user.Password))["status"]);
    }

    [Fact]
    public async Task ForgotPasswordMailsALinkThatChangesThePassword()
    {
        var user = await app.NewAppUser();
        var result = await app.CreateClient().PostAsync($"api/auth/forgotpassword?email={user.Email}", null).Body();
        Assert.Equal(200, (int)result["status"]);
        var mail = Services.Mail(user.Email, "Forgot Password");
        Assert.Contains("/auth/forgot-password?token=", mail.HtmlBody);

        var change = await app.Bearer(Services.LinkToken(mail))
            .PostAsJsonAsync("api/auth/changepassword", new { password = "newpass1", confirmPassword = "newpass1" }).Body();
        Assert.Equal(200, (int)change["status"]);
        Assert.Equal(200, (int)(await app.Login(user.Email, "newpass1"))["status"]);
        // The result is not used; the call looks up the "Password Changed" mail.
        Services.Mail(user.Email, "Password Changed");

        var unknown = await app.CreateClient().PostAsync($"api/auth/forgotpassword?email={NewEmail()}", null);
        Assert.Equal(HttpStatusCode.Conflict, unknown.StatusCode);
    }

    [Fact]
    public async Task ResetByCodeVerifiesTheCodeAndSetsTheNewPassword()
    {
        var user = await app.NewAppUser();
        // ContinueWith lets the status field be read in the same expression as the request.
        Assert.Equal(200, (int)await app.CreateClient().PostAsync($"api/auth/resetpassword?email={user.Email}", null).Body().ContinueWith(t => t.Result["status"]));
        var code = Stored(user.Email).PasswordOTP;
        Assert.Contains($"<b>{code}</b>", Services.Mail(user.Email, "Reset Password").HtmlBody);

        // A value that cannot equal the stored code is refused with 409 Conflict.
        var wrong = await app.CreateClient().PostAsJsonAsync("api/auth/verifyotp", new { email = user.Email, otp = "000000x" });
        Assert.Equal(HttpStatusCode.Conflict, wrong.StatusCode);
        var right = await app.CreateClient().PostAsJsonAsync("api/auth/verifyotp", new { email = user.Email, otp = code });
        Assert.Equal(HttpStatusCode.OK, right.StatusCode);

        // Backdating the code's time by two minutes makes the correct code fail with 401.
        app.Db(db => { db.Users.Single(u => u.Id == user.Id).PasswordOTPTime = DateTime.UtcNow.AddMinutes(-2); return db.SaveChanges(); });
        var expired = await app.CreateClient().PostAsJsonAsync("api/auth/verifyotp", new { email = user.Email, otp = code });
        Assert.Equal(HttpStatusCode.Unauthorized, expired.StatusCode);

        // This call sends only the email and the new password, no token or code.
        var update = await app.CreateClient().PostAsJsonAsync("api/auth/resetpasswordupdate",
            new { email = user.Email, password = "another1", confirmPassword = "another1" });
        Assert.Equal(HttpStatusCode.OK, update.StatusCode);
        Assert.Equal(200, (int)(await app.Login(user.Email, "another1"))["status"]);
    }

    [Fact]
    public async Task AppChangePasswordChecksThePreviousOne()
    {
        var user = await app.NewAppUser();
        // Posts a change with the given previous and new password and returns the status field of
        // the reply.
        async Task<int> Change(string previous, string password) => (int)(await user.Client.PostAsJsonAsync("api/auth/appchangepassword",
            new { previousPassword = previous, password, confirmPassword = password }).Body())["status"];

        Assert.Equal(400, await Change("not-mine", "fresh-one"));
        // Reusing the current password as the new one is refused with 400.
        Assert.Equal(400, await Change(user.Password, user.Password));
        Assert.Equal(200, await Change(user.Password, "fresh-one"));
        Assert.Equal(200, (int)(await app.Login(user.Email, "fresh-one"))["status"]);
    }

    [Fact]
    public async Task ChangePasswordRefusesAMismatch()
    {
        var user = await app.NewAppUser();
        var result = await user.Client.PostAsJsonAsync("api/auth/changepassword", new { password = "abcdef1", confirmPassword = "abcdef2" });
        Assert.Equal(HttpStatusCode.BadRequest, result.StatusCode);
    }

    [Fact]
    public async Task CompleteProfileIsForStaffOnly()
    {
        var staffEmail = NewEmail();
        app.Db(db =>
        {
            // An Invited user with a ParentId set, inserted without going through registration.
            db.Users.Add(new User { Name = "Staff", Email = staffEmail, Password = "invite", Status = UserStatuses.Invited, ParentId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });
            return db.SaveChanges();
        });
        // Builds a token for the stored id, since an invited user has no mailed link.
        var staff = app.Bearer(app.TokenFor(Stored(staffEmail).Id));

        var done = await staff.PostAsJsonAsync("api/auth/completeprofile", new { password = "staffpw1", confirmPassword = "staffpw1" });
        Assert.Equal(HttpStatusCode.OK, done.StatusCode);
        Assert.Equal(UserStatuses.Active, Stored(staffEmail).Status);
        Services.Mail(staffEmail, "Profile Completed");
        Assert.Equal(200, (int)(await app.Login(staffEmail, "staffpw1"))["status"]);

        var user = await app.NewAppUser();
        var refused = await user.Client.PostAsJsonAsync("api/auth/completeprofile", new { password = "x1x1x1", confirmPassword = "x1x1x1" });
        // An ordinary registered user is refused with 401.
        Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);
    }

    [Fact]
    public async Task GoogleSignInRefusesATokenGoogleDidNotSign()
    {
        // Has the three dot-separated parts of a JWT but no signature that Google made.
        const string unsigned = "eyJhbGciOiJSUzI1NiIsInR5cCI6IkpXVCJ9.eyJpc3MiOiJhY2NvdW50cy5nb29nbGUuY29tIn0.c2ln";
        // Both the malformed and the unsigned token must get 401 with the same message.
        foreach (var idToken in new[] { "malformed", unsigned })
        {
            var result = await app.CreateClient().PostAsJsonAsync("api/auth/google-signin", new { idToken, deviceToken = "d" });
            Assert.Equal(HttpStatusCode.Unauthorized, result.StatusCode);
            Assert.Equal("Invalid Google Sign-In ID token", (string)(await result.Json())["message"]);
        }
    }
}

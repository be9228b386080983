/*
 * Tests payments three ways: the app user's card payment with plans, saved card and transactions;
 * a Stripe checkout finished through the webhook; and the super admin's plan, card and payment
 * management. Stripe calls go to the local service at StripeBase. Signed builds webhook requests
 * signed in Stripe's scheme, an HMAC-SHA256 over the timestamp and body keyed by a secret, so the
 * app's signature check can be met or failed on purpose.
 */
using System.Net;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Tests;

[Collection("app")]
public class PaymentTests(AppFactory app)
{
    /// <summary>
    /// Plan ids the tests expect to be seeded.
    /// </summary>
    static readonly Guid Premium = new("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f");
    static readonly Guid Free = new("467c22e1-77fb-4214-9bd8-33779c40c262");
    const string StripeBase = "http://127.0.0.1:12111";

    /// <summary>
    /// Body for updating the saved card. Only the holder differs between calls.
    /// </summary>
    static object Card(string holder) => new { cardType = "Visa", cardNumber = "4242424242424242", cardHolder = holder, expiryDate = DateTime.UtcNow.AddYears(2), cvv = "123" };

    [Fact]
    public async Task TheAppUserPaysWithACardAndSeesPlansCardAndTransactions()
    {
        var user = await app.NewAppUser();
        var plans = await user.Client.GetAsync("api/payment/GetPlan").Body();
        // $..id finds ids at any depth, so the plan may be nested anywhere in the data.
        Assert.Contains(plans["data"].SelectTokens("$..id"), id => (Guid)id == Premium);
        Assert.NotEmpty(plans["data"].SelectTokens("$..planDetails[*]"));

        var pay = await user.Client.PostAsJsonAsync("api/payment/AddPayments", new
        {
            planId = Premium, cardType = "Visa", cardNumber = "4242424242424242", cardHolder = "Ann Payer", expiryDate = DateTime.UtcNow.AddYears(2), cvv = "123", save_Details = true
        });
        Assert.Equal(HttpStatusCode.OK, pay.StatusCode);
        var payment = app.Db(db => db.Payments.Single(p => p.UserId == user.Id));
        // A card payment is recorded as purchased and paid at once.
        Assert.Equal((Premium, PayementType.Purchased, true), (payment.PlanId.Value, payment.PayementType, payment.IsPaid));
        Assert.Equal("Ann Payer", app.Db(db => db.PaymentMethods.Single(m => m.UserId == user.Id).CardHolder));

        Assert.Contains("Ann Payer", (await user.Client.GetAsync("api/payment/GetPaymentmethod").Body())["data"].ToString());
        // A PUT with a new holder updates the saved method in place.
        Assert.Equal(HttpStatusCode.OK, (await user.Client.PutAsJsonAsync("api/payment", Card("Ann Renamed"))).StatusCode);
        Assert.Equal("Ann Renamed", app.Db(db => db.PaymentMethods.Single(m => m.UserId == user.Id).CardHolder));

        var transactions = await user.Client.GetAsync("api/payment/GetTransactions").Body();
        Assert.Contains(payment.Id.ToString(), transactions["data"].ToString());
    }

    /// <summary>
    /// Posts form-encoded fields straight to the Stripe service, outside the app, and parses the
    /// JSON reply.
    /// </summary>
    static async Task<JObject> Stripe(string path, params (string, string)[] form)
    {
        using var http = new HttpClient();
        var response = await http.PostAsync(StripeBase + path, new FormUrlEncodedContent(form.Select(f => KeyValuePair.Create(f.Item1, f.Item2))));
        return JObject.Parse(await response.Content.ReadAsStringAsync());
    }

    static HttpRequestMessage Signed(string type, object data, string secret = "whsec_local")
    {
        // The data is wrapped as data.object, as in a Stripe event, and the event id is new on
        // each call.
        var body = JObject.FromObject(new { id = "evt_" + Guid.NewGuid().ToString("N"), @object = "event", api_version = "2026-10-28.endive", created = DateTimeOffset.UtcNow.ToUnixTimeSeconds(), type, data = new { @object = data } }).ToString();
        var t = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        // The signature is the lowercase hex HMAC-SHA256 of "{t}.{body}" keyed by secret, and the
        // header below reads t=seconds,v1=hex. The tests expect whsec_local to pass and
        // whsec_wrong to fail.
        var signature = Convert.ToHexString(new HMACSHA256(Encoding.UTF8.GetBytes(secret)).ComputeHash(Encoding.UTF8.GetBytes($"{t}.{body}"))).ToLowerInvariant();
        var request = new HttpRequestMessage(HttpMethod.Post, "api/StripeWebhook/stripe") { Content = new StringContent(body, Encoding.UTF8, "application/json") };
        request.Headers.Add("Stripe-Signature", $"t={t},v1={signature}");
        return request;
    }

    [Fact]
    public async Task TheCallersCheckoutOnceCompletedRecordsTheirPurchaseThatIsPaidOnlyOnceStripeSaysSo()
    {
        var user = await app.NewAppUser();
        // Auto redirect is off so that the 303 and its Location can be read.
        var client = app.CreateClient(new Microsoft.AspNetCore.Mvc.Testing.WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.PostAsync("api/stripepayment/create-checkout-session", null)).StatusCode);
        client.DefaultRequestHeaders.Authorization = user.Client.DefaultRequestHeaders.Authorization;
        var result = await client.PostAsync("api/stripepayment/create-checkout-session", null);
        Assert.Equal((HttpStatusCode)303, result.StatusCode);
        Assert.StartsWith($"{StripeBase}/checkout/cs_", result.Headers.Location.ToString());

        // the session on the stand-in names the caller and the caller's customer
        using var http = new HttpClient();
        // The session id is the last segment of the checkout URL.
        var session = JObject.Parse(await http.GetStringAsync($"{StripeBase}/v1/checkout/sessions/{result.Headers.Location.Segments.Last()}"));
        Assert.Equal(user.Id.ToString(), (string)session["metadata"]["userId"]);
        var customer = JObject.Parse(await http.GetStringAsync($"{StripeBase}/v1/customers?email={Uri.EscapeDataString(user.Email)}"))["data"].Single();
        Assert.Equal((string)customer["id"], (string)session["customer"]);

        // the buyer pays on the checkout page
        var method = (string)(await Stripe("/v1/payment_methods", ("type", "card")))["id"];
        // An amount of 10000 in the smallest usd unit is 100.00 dollars, and the recorded payment
        // is checked for an Amount of 100.
        var intent = (string)(await Stripe("/v1/payment_intents", ("amount", "10000"), ("currency", "usd"), ("customer", (string)session["customer"]), ("payment_method", method)))["id"];
        // The intent is set on the local copy of the session, and that copy is what the webhook
        // receives.
        session["payment_intent"] = intent;

        Assert.Equal(HttpStatusCode.OK, (await app.CreateClient().SendAsync(Signed("checkout.session.completed", session))).StatusCode);
        var unpaid = app.Db(db => db.Payments.Single(p => p.UserId == user.Id));
        // Before the intent succeeds, the payment is recorded but unpaid.
        Assert.Equal((Premium, PayementType.Purchased, false, 100m), (unpaid.PlanId.Value, unpaid.PayementType, unpaid.IsPaid, unpaid.Amount));

        await Stripe($"/test/payment_intents/{intent}/succeed");
        // The same session is sent again after success, and the newest payment must now be paid.
        await app.CreateClient().SendAsync(Signed("checkout.session.completed", session));
        Assert.True(app.Db(db => db.Payments.Where(p => p.UserId == user.Id).OrderByDescending(p => p.CreatedAt).First().IsPaid));
    }

    [Fact]
    public async Task TheWebhookRefusesBadSignaturesAndUnhandledEvents()
    {
        var unsigned = Signed("checkout.session.completed", new { id = "cs_x" });
        unsigned.Headers.Remove("Stripe-Signature");
        // A request with no signature header gets 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await app.CreateClient().SendAsync(unsigned)).StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, (await app.CreateClient().SendAsync(Signed("checkout.session.completed", new { id = "cs_x" }, "whsec_wrong"))).StatusCode);
        // A correctly signed event of an unhandled type also gets 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await app.CreateClient().SendAsync(Signed("customer.created", new { id = "cus_x", @object = "customer" }))).StatusCode);
    }

    [Fact]
    public async Task TheAdminEditsPlansAndRecordsCardsAndPayments()
    {
        var admin = await app.SuperAdmin();
        var plans = await admin.GetAsync("api/superadmin/payment/GetPlan").Body();
        Assert.Equal(200, (int)plans["status"]);

        var edit = await admin.PutAsJsonAsync("api/superadmin/payment/EditPlan", new { plan_Id = Premium, name = "Premium", description = "30 days of everything", amount = 100m });
        Assert.Equal(HttpStatusCode.OK, edit.StatusCode);
        Assert.Equal("30 days of everything", app.Db(db => db.Plans.Single(p => p.Id == Premium).Description));
        // Editing the Free plan with an amount is refused with 400.
        var free = await admin.PutAsJsonAsync("api/superadmin/payment/EditPlan", new { plan_Id = Free, name = "Gratis", amount = 1m });
        Assert.Equal(HttpStatusCode.BadRequest, free.StatusCode);

        var card = await admin.PostAsJsonAsync("api/superadmin/payment/PaymentsMethod", new
        {
            planId = Premium, cardType = "Visa", cardNumber = "4000056655665556", cardHolder = "Admin Card", expiryDate = DateTime.UtcNow.AddYears(1), cvv = "321"
        });
        Assert.Equal(HttpStatusCode.OK, card.StatusCode);
        var cards = await admin.GetAsync("api/superadmin/payment/GetPaymentmethod?PageNumber=1&PageSize=10").Body();
        Assert.Contains("Admin Card", cards["data"].ToString());
        // a second card replaces the first
        var second = await admin.PostAsJsonAsync("api/superadmin/payment/PaymentsMethod", new
        {
            planId = Premium, cardType = "Visa", cardNumber = "4242424242424242", cardHolder = "Admin Second Card", expiryDate = DateTime.UtcNow.AddYears(2), cvv = "456"
        });
        Assert.Equal(HttpStatusCode.OK, second.StatusCode);
        // This is the id the admin's cards are expected under. Single proves that the second card
        // replaced the first rather than being added.
        Assert.Equal("Admin Second Card", app.Db(db => db.PaymentMethods.Single(m => m.UserId == new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")).CardHolder));

        var before = app.Db(db => db.Payments.Count(p => p.UserId == new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")));
        // The payment names no plan or card, yet it must still be added under that same id.
        var paid = await admin.PostAsJsonAsync("api/superadmin/payment", new { purchaseDate = DateTime.UtcNow, expiryDate = DateTime.UtcNow.AddDays(30), amount = 100m, isPaid = true });
        Assert.Equal(HttpStatusCode.OK, paid.StatusCode);
        Assert.Equal(before + 1, app.Db(db => db.Payments.Count(p => p.UserId == new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"))));
    }
}

using System.Net.Http.Headers;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using e_signature_dotnet.Utils.TokenClaims;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EzGoalTracker.Tests;

/// <summary>
/// The program as it starts, on a database of its own that is made anew for each test run,
/// beside the services that stubs/start-services.sh starts.
/// </summary>
public class AppFactory : WebApplicationFactory<Program>
{
    public const string Database = "ezgoaltracker_tests";
    public static readonly string ConnectionString =
        $"Host=localhost;Port=5432;Database={Database};Username=ezgoal;Password=ezgoal";

    public AppFactory()
    {
        // as Program.cs sets it, before this first connection fixes Npgsql's settings
        AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
        using var connection = new NpgsqlConnection("Host=localhost;Port=5432;Database=postgres;Username=ezgoal;Password=ezgoal");
        connection.Open();
        using var command = new NpgsqlCommand($"DROP DATABASE IF EXISTS {Database} WITH (FORCE)", connection);
        command.ExecuteNonQuery();
    }

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseSetting("ConnectionStrings:DefaultConnection", ConnectionString);
    }

    public T InScope<T>(Func<IServiceProvider, T> work)
    {
        using var scope = Services.CreateScope();
        return work(scope.ServiceProvider);
    }

    public T Db<T>(Func<DatabaseContext, T> work) => InScope(sp => work(sp.GetRequiredService<DatabaseContext>()));

    /// <summary>A token from the program's own JwtToken, for a user of the database.</summary>
    public string TokenFor(Guid userId) => InScope(sp =>
        sp.GetRequiredService<JwtToken>().GenerateToken(sp.GetRequiredService<DatabaseContext>().Users.Find(userId)));

    public HttpClient ClientWith(string token)
    {
        var client = CreateClient();
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        return client;
    }
}

[CollectionDefinition("app")]
public class AppCollection : ICollectionFixture<AppFactory> { }

public static class Http
{
    public static async Task<JObject> Json(this HttpResponseMessage response) =>
        JObject.Parse(await response.Content.ReadAsStringAsync());
}

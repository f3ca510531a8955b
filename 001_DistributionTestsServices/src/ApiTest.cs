using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using Distribution.Data;
using Distribution.Features.Auth;
using Distribution.Features.Category;
using Distribution.Features.Item;
using Distribution.Features.Region;
using Distribution.Features.Route;
using Distribution.Features.Store;
using Distribution.Features.Uom;
using Distribution.Features.User;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using MySqlConnector;

namespace Distribution.Tests.Services;

/// <summary>
/// The real program, started in-process once for the run on a MariaDB database of its own: the
/// program's migrations make it at start and it is dropped at the end. The first user comes from
/// the Admin settings, as on a real start.
/// </summary>
public class ApiFactory : WebApplicationFactory<Program>
{
    public const string AdminUsername = "admin";
    public const string AdminPassword = "admin-test-password";
    private readonly string _database = $"distribution_test_{Guid.NewGuid():N}";

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseSetting("Admin:Username", AdminUsername);
        builder.UseSetting("Admin:Password", AdminPassword);
        builder.ConfigureAppConfiguration((context, config) => config.AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["ConnectionStrings:Default"] = new MySqlConnectionStringBuilder(
                context.Configuration.GetConnectionString("Default")!) { Database = _database }.ConnectionString
        }));
    }

    public override async ValueTask DisposeAsync()
    {
        using (var scope = Services.CreateScope())
            await scope.ServiceProvider.GetRequiredService<AppDBContext>().Database.EnsureDeletedAsync();
        await base.DisposeAsync();
    }
}

[CollectionDefinition("api")]
public class ApiCollection : ICollectionFixture<ApiFactory>;

/// <summary>
/// Base of the tests that call the running API over HTTP with a signed-in user's token. All of them
/// share one database, so each makes the rows it needs and asserts on those alone.
/// </summary>
[Collection("api")]
public abstract class ApiTest(ApiFactory api)
{
    protected static readonly Guid SalesRepRoleId = new("10000000-0000-0000-0000-000000000001");
    protected static readonly Guid RegionalManagerRoleId = new("10000000-0000-0000-0000-000000000005");
    protected static readonly Guid RegionalAgencyRoleId = new("10000000-0000-0000-0000-000000000006");

    protected ApiFactory Api { get; } = api;

    protected Task<HttpResponseMessage> LoginAsync(string username, string password)
        => Api.CreateClient().PostAsJsonAsync("/api/auth/login", new LoginRequest(username, password));

    protected async Task<HttpClient> SignInAsync(string username, string password)
    {
        var login = await Expect<LoginResponse>(LoginAsync(username, password), HttpStatusCode.OK);
        var client = Api.CreateClient();
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", login.Token);
        return client;
    }

    protected Task<HttpClient> AdminAsync() => SignInAsync(ApiFactory.AdminUsername, ApiFactory.AdminPassword);

    /// <summary>
    /// Creates a user with the role through the API and signs in as that user.
    /// </summary>
    protected async Task<(HttpClient Client, UserResponse User)> NewUserAsync(Guid roleId)
    {
        var username = $"user-{Guid.NewGuid():N}";
        var user = await Expect<UserResponse>((await AdminAsync()).PostAsJsonAsync("/api/users",
            new CreateUserRequest(username, "pw-" + username, "Test User", roleId, null)), HttpStatusCode.Created);
        return (await SignInAsync(username, "pw-" + username), user);
    }

    protected static async Task<T> CreatedAsync<T>(HttpClient client, string url, object body)
        => await Expect<T>(client.PostAsJsonAsync(url, body), HttpStatusCode.Created);

    protected static async Task<Guid> RegionAsync(HttpClient client, string name = "Region")
        => (await CreatedAsync<RegionResponse>(client, "/api/regions", new CreateRegionRequest(name))).Id;

    protected static async Task<Guid> RouteAsync(HttpClient client, Guid regionId)
        => (await CreatedAsync<RouteResponse>(client, "/api/routes", new CreateRouteRequest(regionId, "Route", "Start", "End", 1m))).Id;

    protected static async Task<Guid> StoreAsync(HttpClient client, Guid routeId)
        => (await CreatedAsync<StoreResponse>(client, "/api/stores",
            new CreateStoreRequest(routeId, "Owner", "Shop", "Street", 0m, 0m, 0m, 0m))).Id;

    protected static async Task<Guid> CategoryAsync(HttpClient client, string name = "Drinks")
        => (await CreatedAsync<CategorySummaryResponse>(client, "/api/categories", new CreateCategoryRequest(name))).Id;

    protected static async Task<Guid> UomAsync(HttpClient client, string name = "Each")
        => (await CreatedAsync<UomResponse>(client, "/api/uoms", new CreateUomRequest(name))).Id;

    /// <summary>
    /// An item named Cola with a SKU of its own.
    /// </summary>
    protected static CreateItemRequest NewItem(Guid categoryId, Guid baseUomId, Guid? subCategoryId = null, Guid? brandId = null,
        List<UomConversionRequest>? conversions = null)
        => new($"SKU-{Guid.NewGuid():N}", "Cola", "Can", categoryId, subCategoryId, brandId, baseUomId, 1.25m, conversions ?? []);

    protected static async Task<Guid> ItemAsync(HttpClient client, Guid categoryId, Guid baseUomId)
        => (await CreatedAsync<ItemDetailResponse>(client, "/api/items", NewItem(categoryId, baseUomId))).Id;

    /// <summary>
    /// Deletes the record and checks that it is gone: 404 on read and on a second delete, and out
    /// of the list.
    /// </summary>
    protected static async Task DeletedAsync<T>(HttpClient client, string url, Guid id, Func<T, Guid> idOf)
    {
        await Expect(client.DeleteAsync($"{url}/{id}"), HttpStatusCode.NoContent);
        await Expect(client.GetAsync($"{url}/{id}"), HttpStatusCode.NotFound);
        await Expect(client.DeleteAsync($"{url}/{id}"), HttpStatusCode.NotFound);
        Assert.DoesNotContain(await Expect<List<T>>(client.GetAsync(url), HttpStatusCode.OK), r => idOf(r) == id);
    }

    protected async Task<T> WithDbAsync<T>(Func<AppDBContext, Task<T>> work)
    {
        using var scope = Api.Services.CreateScope();
        return await work(scope.ServiceProvider.GetRequiredService<AppDBContext>());
    }

    protected static async Task<T> Expect<T>(Task<HttpResponseMessage> call, HttpStatusCode status)
    {
        var response = await Expect(call, status);
        return (await response.Content.ReadFromJsonAsync<T>())!;
    }

    protected static async Task<HttpResponseMessage> Expect(Task<HttpResponseMessage> call, HttpStatusCode status)
    {
        var response = await call;
        Assert.True(response.StatusCode == status,
            $"expected {status}, got {response.StatusCode}: {await response.Content.ReadAsStringAsync()}");
        return response;
    }
}

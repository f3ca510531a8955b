/*
 * Integration tests, run over HTTP against the running API, that check how roles, permission
 * policies and user scopes control access. They cover the role list and its permission codes, the
 * difference between a missing sign-in (401) and a missing permission (403), and which stores and
 * orders a SalesRep can reach once regions, routes and stores are assigned. Each test signs in the
 * admin or creates a fresh user through the ApiTest helpers and builds its own rows, so assertions
 * only touch records the test made.
 */
using System.Net;
using System.Net.Http.Json;
using Distribution.Features.Order;
using Distribution.Features.Region;
using Distribution.Features.Role;
using Distribution.Features.Store;
using Distribution.Features.User;

namespace Distribution.Tests.Services;

/// <summary>
/// Roles, the permission policies and the region, route and store scopes.
/// </summary>
public class AccessApiTests(ApiFactory api) : ApiTest(api)
{
    [Fact]
    public async Task Roles_ListOneAndPermissions()
    {
        // Any fresh SalesRep will do here. The permission codes asserted below include no roles
        // code, so this expects a plain signed-in SalesRep to read roles anyway.
        var client = (await NewUserAsync(SalesRepRoleId)).Client;

        var roles = await Expect<List<RoleResponse>>(client.GetAsync("/api/roles"), HttpStatusCode.OK);
        // The count covers every role in the shared database, so a test that adds a role would
        // make this fail.
        Assert.Equal(6, roles.Count);
        var role = await Expect<RoleResponse>(client.GetAsync($"/api/roles/{SalesRepRoleId}"), HttpStatusCode.OK);
        Assert.Equal(("SalesRep", 10), (role.Name, role.Level));

        var permissions = await Expect<List<RolePermissionResponse>>(
            client.GetAsync($"/api/roles/{SalesRepRoleId}/permissions"), HttpStatusCode.OK);
        // The returned codes are sorted with Order() and compared with a list already written in
        // sorted order, so the API's own ordering does not matter.
        Assert.Equal(
            ["categories.view", "items.view", "orders.create", "orders.update", "orders.view", "routes.view", "stores.view"],
            permissions.Select(p => p.Code).Order());

        // A random Guid matches no role, so both the role and its permission list are expected to
        // answer 404 rather than an empty result.
        await Expect(client.GetAsync($"/api/roles/{Guid.NewGuid()}"), HttpStatusCode.NotFound);
        await Expect(client.GetAsync($"/api/roles/{Guid.NewGuid()}/permissions"), HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task Policies_AskForSignInAndTheRolesPermission()
    {
        // A client straight from CreateClient carries no bearer token, so this gives 401, unlike
        // the 403 below for a signed-in user who lacks the permission.
        await Expect(Api.CreateClient().GetAsync("/api/regions"), HttpStatusCode.Unauthorized);

        var salesRep = (await NewUserAsync(SalesRepRoleId)).Client;
        // SalesRep holds routes.view but no regions code, so region reads and writes are both
        // refused while the route list is allowed.
        await Expect(salesRep.PostAsJsonAsync("/api/regions", new CreateRegionRequest("Denied")), HttpStatusCode.Forbidden);
        await Expect(salesRep.GetAsync("/api/regions"), HttpStatusCode.Forbidden);
        await Expect(salesRep.GetAsync("/api/routes"), HttpStatusCode.OK);

        // RegionalManager views users but may not create them.
        var manager = (await NewUserAsync(RegionalManagerRoleId)).Client;
        await Expect(manager.GetAsync("/api/users"), HttpStatusCode.OK);
        await Expect(manager.PostAsJsonAsync("/api/users",
            new CreateUserRequest("denied", "pw", "Denied", SalesRepRoleId, null)), HttpStatusCode.Forbidden);
    }

    [Fact]
    public async Task ScopedUser_SeesOnlyStoresAndOrdersReachedThroughScopes()
    {
        var admin = await AdminAsync();
        var regionA = await RegionAsync(admin);
        var regionB = await RegionAsync(admin);
        var routeB1 = await RouteAsync(admin, regionB);
        var routeB2 = await RouteAsync(admin, regionB);
        // Builds one store per way of being in scope. viaRegion hangs off a route of regionA and
        // viaRoute off routeB1. direct and outside share routeB2, so only the direct store
        // assignment tells them apart.
        var viaRegion = await StoreAsync(admin, await RouteAsync(admin, regionA));
        var viaRoute = await StoreAsync(admin, routeB1);
        var direct = await StoreAsync(admin, routeB2);
        var outside = await StoreAsync(admin, routeB2);

        var (client, user) = await NewUserAsync(SalesRepRoleId);
        // The scope request lists regions, routes and stores in that order. Neither regionB nor
        // routeB2 is granted, so outside has no path into scope.
        await Expect(admin.PutAsJsonAsync($"/api/users/{user.Id}/scope",
            new AssignUserScopeRequest([regionA], [routeB1], [direct])), HttpStatusCode.NoContent);

        var stores = await Expect<List<StoreResponse>>(client.GetAsync("/api/stores"), HttpStatusCode.OK);
        // Both sides are sorted, and the list must hold exactly these three ids. That excludes
        // outside and every store other tests made.
        Assert.Equal(new[] { viaRegion, viaRoute, direct }.Order(), stores.Select(s => s.Id).Order());

        // The admin creates both orders, so creating them does not depend on the SalesRep's scope.
        // The SalesRep's list is then checked only for membership.
        var inScope = await Expect<OrderResponse>(admin.PostAsJsonAsync("/api/orders",
            new CreateOrderRequest(viaRoute, DateTime.Today, 5m, [])), HttpStatusCode.Created);
        var outOfScope = await Expect<OrderResponse>(admin.PostAsJsonAsync("/api/orders",
            new CreateOrderRequest(outside, DateTime.Today, 5m, [])), HttpStatusCode.Created);
        var orders = await Expect<List<OrderResponse>>(client.GetAsync("/api/orders"), HttpStatusCode.OK);
        Assert.Contains(orders, o => o.Id == inScope.Id);
        Assert.DoesNotContain(orders, o => o.Id == outOfScope.Id);

        // A store reached through a route or region opens and takes orders like a direct one.
        await Expect(client.GetAsync($"/api/stores/{viaRoute}"), HttpStatusCode.OK);
        await Expect(client.GetAsync($"/api/stores/{viaRegion}"), HttpStatusCode.OK);
        await Expect(client.GetAsync($"/api/orders/{inScope.Id}"), HttpStatusCode.OK);
        await Expect(client.GetAsync($"/api/orders/store/{viaRoute}"), HttpStatusCode.OK);
        await Expect(client.PostAsJsonAsync("/api/orders",
            new CreateOrderRequest(viaRoute, DateTime.Today, 5m, [])), HttpStatusCode.Created);

        // Out-of-scope access answers differently by action: reading the store or its order gives
        // 404, as if it did not exist, while creating an order for that store gives 403.
        await Expect(client.GetAsync($"/api/stores/{outside}"), HttpStatusCode.NotFound);
        await Expect(client.GetAsync($"/api/orders/{outOfScope.Id}"), HttpStatusCode.NotFound);
        await Expect(client.PostAsJsonAsync("/api/orders",
            new CreateOrderRequest(outside, DateTime.Today, 5m, [])), HttpStatusCode.Forbidden);
    }
}

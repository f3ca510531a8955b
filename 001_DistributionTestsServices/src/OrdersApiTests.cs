/*
 * Integration tests for orders. One test runs an order with lines through create, list, per-store
 * list, update and delete as the admin. The other checks that a SalesRep scoped to one store can
 * order and list for it, but is refused for another store. Each test makes its own stores so the
 * per-store lists hold only that test's orders.
 */
using System.Net;
using System.Net.Http.Json;
using Distribution.Features.Order;
using Distribution.Features.User;

namespace Distribution.Tests.Services;

public class OrdersApiTests(ApiFactory api) : ApiTest(api)
{
    /// <summary>
    /// Gives each store its own new region and route, so no two stores share a route or region that
    /// a scope could grant together.
    /// </summary>
    private static async Task<Guid> StoreAsync(HttpClient admin)
        => await StoreAsync(admin, await RouteAsync(admin, await RegionAsync(admin)));

    [Fact]
    public async Task Orders_CreateWithLinesListGetByStoreUpdateDelete()
    {
        var admin = await AdminAsync();
        var store = await StoreAsync(admin);
        var category = await CategoryAsync(admin);
        var uom = await UomAsync(admin);
        var rice = await ItemAsync(admin, category, uom);
        var beans = await ItemAsync(admin, category, uom);

        var order = await Expect<OrderResponse>(admin.PostAsJsonAsync("/api/orders",
            new CreateOrderRequest(store, new DateTime(2026, 12, 1), 30m, [new(rice, 10), new(beans, 5)])), HttpStatusCode.Created);
        Assert.Contains(await Expect<List<OrderResponse>>(admin.GetAsync("/api/orders"), HttpStatusCode.OK), o => o.Id == order.Id);
        var read = await Expect<OrderResponse>(admin.GetAsync($"/api/orders/{order.Id}"), HttpStatusCode.OK);
        // Lines are sorted by quantity, so beans at 5 comes before rice at 10 regardless of the
        // order the API returns them in.
        Assert.Equal([(beans, 5), (rice, 10)], read.Items.Select(i => (i.ItemId, i.Quantity)).OrderBy(i => i.Quantity));
        Assert.Equal([order.Id], (await Expect<List<OrderResponse>>(admin.GetAsync($"/api/orders/store/{store}"), HttpStatusCode.OK)).Select(o => o.Id));

        var updated = await Expect<OrderResponse>(admin.PutAsJsonAsync($"/api/orders/{order.Id}",
            new UpdateOrderRequest(new DateTime(2026, 12, 2), 42m)), HttpStatusCode.OK);
        // The update changes only the date and total, and both lines must still be there
        // afterwards.
        Assert.Equal((new DateTime(2026, 12, 2), 42m, 2), (updated.OrderDate, updated.TotalAmount, updated.Items.Count));

        await Expect(admin.DeleteAsync($"/api/orders/{order.Id}"), HttpStatusCode.NoContent);
        await Expect(admin.GetAsync($"/api/orders/{order.Id}"), HttpStatusCode.NotFound);
        // After the delete, the store's order list is empty instead of answering 404.
        Assert.Empty(await Expect<List<OrderResponse>>(admin.GetAsync($"/api/orders/store/{store}"), HttpStatusCode.OK));
        await Expect(admin.DeleteAsync($"/api/orders/{order.Id}"), HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task Orders_ForAStoreOutsideTheUsersScope_AreForbidden()
    {
        var admin = await AdminAsync();
        var own = await StoreAsync(admin);
        var foreign = await StoreAsync(admin);
        var (client, user) = await NewUserAsync(SalesRepRoleId);
        // The user gets only the store own as a direct assignment, with no regions or routes.
        await Expect(admin.PutAsJsonAsync($"/api/users/{user.Id}/scope", new AssignUserScopeRequest([], [], [own])), HttpStatusCode.NoContent);

        var order = await Expect<OrderResponse>(client.PostAsJsonAsync("/api/orders",
            new CreateOrderRequest(own, DateTime.Today, 1m, [])), HttpStatusCode.Created);
        await Expect(client.GetAsync($"/api/orders/store/{own}"), HttpStatusCode.OK);

        await Expect(client.PostAsJsonAsync("/api/orders", new CreateOrderRequest(foreign, DateTime.Today, 1m, [])), HttpStatusCode.Forbidden);
        // Listing another store's orders is refused with 403, while changing one of its orders
        // (created by the admin) answers 404, as if the order were absent.
        await Expect(client.GetAsync($"/api/orders/store/{foreign}"), HttpStatusCode.Forbidden);
        var foreignOrder = await Expect<OrderResponse>(admin.PostAsJsonAsync("/api/orders",
            new CreateOrderRequest(foreign, DateTime.Today, 1m, [])), HttpStatusCode.Created);
        await Expect(client.PutAsJsonAsync($"/api/orders/{foreignOrder.Id}", new UpdateOrderRequest(DateTime.Today, 9m)), HttpStatusCode.NotFound);
        await Expect(client.PutAsJsonAsync($"/api/orders/{order.Id}", new UpdateOrderRequest(DateTime.Today, 9m)), HttpStatusCode.OK);
    }
}

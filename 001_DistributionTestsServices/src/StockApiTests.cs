/*
 * Integration tests for stock. Adjustments, transfers, damage and customer returns move an item's
 * quantity between a warehouse and a vehicle, and each call is recorded as a movement. The tests
 * check the resulting balances, the filters and paging on balances and movements, a burst of
 * concurrent write-offs, and the requests that must be rejected with 400. Each test starts from
 * SetupAsync, which gives it a new item with no stock anywhere.
 */
using System.Net;
using System.Net.Http.Json;
using Distribution.Features.Stock;
using Distribution.Features.Vehicle;
using Distribution.Features.Warehouse;
using Distribution.Models;
using Microsoft.EntityFrameworkCore;

namespace Distribution.Tests.Services;

public class StockApiTests(ApiFactory api) : ApiTest(api)
{
    /// <summary>
    /// Holds the signed-in admin client and the ids each stock test works with.
    /// </summary>
    private record Setup(HttpClient Client, Guid Item, Guid CategoryId, Guid Warehouse, Guid Vehicle);

    private async Task<Setup> SetupAsync()
    {
        var client = await AdminAsync();
        var category = await CategoryAsync(client);
        var item = await ItemAsync(client, category, await UomAsync(client));
        var warehouse = await CreatedAsync<WarehouseResponse>(client, "/api/warehouses",
            new CreateWarehouseRequest("Main", "Town", WareHouseType.DistributionCenter, null));
        var vehicle = await CreatedAsync<VehicleResponse>(client, "/api/vehicles", new CreateVehicleRequest("REG", "PLATE", VehicleType.Van));
        return new Setup(client, item, category, warehouse.Id, vehicle.Id);
    }

    [Fact]
    public async Task AdjustTransferDamageAndReturn_ChangeBalancesAndRecordMovements()
    {
        var (client, item, _, warehouse, vehicle) = await SetupAsync();
        // A time a minute before any movement below is made. It is ISO formatted and escaped for
        // use as a query value.
        var since = Uri.EscapeDataString(DateTime.Now.AddMinutes(-1).ToString("o"));

        // Starting from nothing, the adjustment of +10 puts 10 in the warehouse. It has only a to
        // side, so FromLocationId is null.
        var adjusted = await Expect<StockMovementResponse>(client.PostAsJsonAsync("/api/stock/adjustment",
            new AdjustmentRequest(item, warehouse, LocationType.Warehouse, 10m, "COUNT")), HttpStatusCode.OK);
        Assert.Equal(("Cola", warehouse, (Guid?)null), (adjusted.ItemName, adjusted.ToLocationId, adjusted.FromLocationId));
        // Moves 4 from the warehouse to the vehicle, leaving 6 in the warehouse and 4 in the
        // vehicle.
        await Expect(client.PostAsJsonAsync("/api/stock/transfer",
            new TransferRequest(item, warehouse, LocationType.Warehouse, vehicle, LocationType.Vehicle, 4m, null)), HttpStatusCode.OK);
        // Writes off 1 at the vehicle, leaving 3 there.
        await Expect(client.PostAsJsonAsync("/api/stock/damage",
            new DamageRequest(item, vehicle, LocationType.Vehicle, 1m, "BROKEN")), HttpStatusCode.OK);
        // The return takes only a vehicle and adds 2 there, bringing the vehicle to 5.
        var returned = await Expect<StockMovementResponse>(client.PostAsJsonAsync("/api/stock/customer-return",
            new CustomerReturnRequest(item, vehicle, 2m, null)), HttpStatusCode.OK);
        Assert.Equal((MovementType.CustomerReturn, "Cola"), (returned.Type, returned.ItemName));
        // Takes 1 off the warehouse, bringing it from 6 down to 5.
        await Expect(client.PostAsJsonAsync("/api/stock/adjustment",
            new AdjustmentRequest(item, warehouse, LocationType.Warehouse, -1m, "COUNT")), HttpStatusCode.OK);

        // The warehouse's 5 and the vehicle's 5 make the total of 10. The breakdown is ordered by
        // LocationType, which this assertion expects to put Warehouse first.
        var total = await Expect<StockTotalResponse>(client.GetAsync($"/api/stock/balances/{item}/total"), HttpStatusCode.OK);
        Assert.Equal(10m, total.TotalQuantity);
        Assert.Equal([(warehouse, 5m), (vehicle, 5m)],
            total.Breakdown.OrderBy(b => b.LocationType).Select(b => (b.LocationId, b.Quantity)));

        // Filtering on the item and on Vehicle leaves just the vehicle's balance row.
        var page = await Expect<PagedResponse<StockBalanceResponse>>(
            client.GetAsync($"/api/stock/balances?itemId={item}&locationType=Vehicle"), HttpStatusCode.OK);
        Assert.Equal((1, vehicle, "Cola"), (page.Total, Assert.Single(page.Items).LocationId, page.Items[0].ItemName));

        // The vehicle is on the to side of the transfer and the return, and the from side of the damage.
        var atVehicle = await Expect<PagedResponse<StockMovementResponse>>(
            client.GetAsync($"/api/stock/movements?itemId={item}&locationId={vehicle}&from={since}"), HttpStatusCode.OK);
        // All three movement types that touch the vehicle come back, sorted by enum value.
        Assert.Equal([MovementType.CustomerReturn, MovementType.Transfer, MovementType.Damage], atVehicle.Items.Select(m => m.Type).Order());
        // There are two adjustments, +10 and -1. With pageSize 1, page 2 holds one of them, while
        // Total still counts both.
        var adjustments = await Expect<PagedResponse<StockMovementResponse>>(
            client.GetAsync($"/api/stock/movements?itemId={item}&type=Adjustment&pageSize=1&page=2"), HttpStatusCode.OK);
        Assert.Equal((2, 1), (adjustments.Total, adjustments.Items.Count));
        // Taken after all the movements were made but set a minute back, so no movement of this
        // item is dated before it and Total is 0.
        var before = Uri.EscapeDataString(DateTime.Now.AddMinutes(-1).ToString("o"));
        Assert.Equal(0, (await Expect<PagedResponse<StockMovementResponse>>(
            client.GetAsync($"/api/stock/movements?itemId={item}&to={before}"), HttpStatusCode.OK)).Total);

        // Five write-offs at once that the warehouse's 5 covers only once: one goes through.
        var damages = await Task.WhenAll(Enumerable.Range(0, 5).Select(_ => client.PostAsJsonAsync("/api/stock/damage",
            new DamageRequest(item, warehouse, LocationType.Warehouse, 3m, "BROKEN"))));
        Assert.Single(damages, d => d.IsSuccessStatusCode);
    }

    [Fact]
    public async Task TooLittleStock_NegativeQuantities_AndForbiddenReturn_GiveBadRequest()
    {
        // SetupAsync left no balance anywhere, so the first transfer of 1 has nothing to move.
        var (client, item, category, warehouse, vehicle) = await SetupAsync();
        await Expect(client.PostAsJsonAsync("/api/stock/transfer",
            new TransferRequest(item, warehouse, LocationType.Warehouse, vehicle, LocationType.Vehicle, 1m, null)), HttpStatusCode.BadRequest);
        await Expect(client.PostAsJsonAsync("/api/stock/adjustment",
            new AdjustmentRequest(item, warehouse, LocationType.Warehouse, 3m, "COUNT")), HttpStatusCode.OK);
        // With 3 now in the warehouse, transferring 4, damaging 4 or adjusting by -4 would each
        // leave -1, and each is expected to be rejected.
        await Expect(client.PostAsJsonAsync("/api/stock/transfer",
            new TransferRequest(item, warehouse, LocationType.Warehouse, vehicle, LocationType.Vehicle, 4m, null)), HttpStatusCode.BadRequest);
        await Expect(client.PostAsJsonAsync("/api/stock/damage",
            new DamageRequest(item, warehouse, LocationType.Warehouse, 4m, "BROKEN")), HttpStatusCode.BadRequest);
        await Expect(client.PostAsJsonAsync("/api/stock/adjustment",
            new AdjustmentRequest(item, warehouse, LocationType.Warehouse, -4m, "COUNT")), HttpStatusCode.BadRequest);
        // Negative quantities are rejected for damage and returns, where the sign is not what
        // picks the direction.
        await Expect(client.PostAsJsonAsync("/api/stock/damage",
            new DamageRequest(item, warehouse, LocationType.Warehouse, -2m, "BROKEN")), HttpStatusCode.BadRequest);
        await Expect(client.PostAsJsonAsync("/api/stock/customer-return",
            new CustomerReturnRequest(item, vehicle, -1m, null)), HttpStatusCode.BadRequest);
        // A location with no balance yet holds nothing to take away.
        await Expect(client.PostAsJsonAsync("/api/stock/adjustment",
            new AdjustmentRequest(item, vehicle, LocationType.Vehicle, -1m, "COUNT")), HttpStatusCode.BadRequest);

        // Nothing in the API clears AllowCustomerReturn, so the test clears it in the database.
        await WithDbAsync(db => db.Categories.Where(c => c.Id == category)
            .ExecuteUpdateAsync(s => s.SetProperty(c => c.AllowCustomerReturn, false)));
        // The category's customer-return flag is now cleared, so the same return that would
        // otherwise be accepted gives 400.
        await Expect(client.PostAsJsonAsync("/api/stock/customer-return",
            new CustomerReturnRequest(item, vehicle, 1m, null)), HttpStatusCode.BadRequest);

        // Only the +3 adjustment succeeded, so a total of 3 shows that every rejected call left
        // the balances unchanged.
        var total = await Expect<StockTotalResponse>(client.GetAsync($"/api/stock/balances/{item}/total"), HttpStatusCode.OK);
        Assert.Equal(3m, total.TotalQuantity);
        // A random item id has no total, so it answers 404 rather than zero.
        await Expect(client.GetAsync($"/api/stock/balances/{Guid.NewGuid()}/total"), HttpStatusCode.NotFound);
    }
}

/*
 * Integration tests, run through the admin client, that take each place type through its whole
 * life cycle. These are regions, routes under a region, vehicles, warehouses that may be tied to a
 * vehicle, and stores under a route. After each update the test reads the record back to check the
 * new fields. DeletedAsync from ApiTest then checks that the record is gone from reads, from a
 * second delete and from the list.
 */
using System.Net;
using System.Net.Http.Json;
using Distribution.Features.Region;
using Distribution.Features.Route;
using Distribution.Features.Store;
using Distribution.Features.Vehicle;
using Distribution.Features.Warehouse;
using Distribution.Models;

namespace Distribution.Tests.Services;

/// <summary>
/// Regions, routes, vehicles, warehouses and stores: create, list, get, update and the soft delete
/// after which the record answers 404 and leaves the list.
/// </summary>
public class PlacesApiTests(ApiFactory api) : ApiTest(api)
{
    [Fact]
    public async Task Regions_CreateListGetRenameDelete()
    {
        var client = await AdminAsync();
        var region = await Expect<RegionResponse>(client.PostAsJsonAsync("/api/regions", new CreateRegionRequest("North")), HttpStatusCode.Created);
        // A new region is expected to come back active.
        Assert.True(region.IsActive);
        Assert.Contains(await Expect<List<RegionResponse>>(client.GetAsync("/api/regions"), HttpStatusCode.OK), r => r.Id == region.Id);

        await Expect(client.PutAsJsonAsync($"/api/regions/{region.Id}", new UpdateRegionRequest("South")), HttpStatusCode.OK);
        Assert.Equal("South", (await Expect<RegionResponse>(client.GetAsync($"/api/regions/{region.Id}"), HttpStatusCode.OK)).Name);

        await DeletedAsync<RegionResponse>(client, "/api/regions", region.Id, r => r.Id);
        // An update sent after the delete is expected to answer 404, just like a read.
        await Expect(client.PutAsJsonAsync($"/api/regions/{region.Id}", new UpdateRegionRequest("Back")), HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task Routes_UnderARegion_CreateListGetUpdateDelete()
    {
        var client = await AdminAsync();
        var north = await RegionAsync(client);
        var south = await RegionAsync(client);
        // The arguments are region, name, start point, end point and length. The assertion checks
        // that the region and the length of 12.5 come back.
        var route = await CreatedAsync<RouteResponse>(client, "/api/routes", new CreateRouteRequest(north, "R1", "Depot", "Market", 12.5m));
        Assert.Equal((north, 12.5m), (route.RegionId, route.Length));
        Assert.Contains(await Expect<List<RouteResponse>>(client.GetAsync("/api/routes"), HttpStatusCode.OK), r => r.Id == route.Id);

        // The route moves from north to south, so the read must show the new region id as well as
        // the changed name, end point and length.
        await Expect(client.PutAsJsonAsync($"/api/routes/{route.Id}",
            new UpdateRouteRequest(south, "R1b", "Depot", "Harbour", 20m)), HttpStatusCode.OK);
        var read = await Expect<RouteResponse>(client.GetAsync($"/api/routes/{route.Id}"), HttpStatusCode.OK);
        Assert.Equal((south, "R1b", "Harbour", 20m), (read.RegionId, read.RouteName, read.EndPoint, read.Length));

        await DeletedAsync<RouteResponse>(client, "/api/routes", route.Id, r => r.Id);
    }

    [Fact]
    public async Task Vehicles_CreateListGetUpdateDelete()
    {
        var client = await AdminAsync();
        // The first two strings fill RegNumber and NumberPlate, as the read below shows.
        var vehicle = await Expect<VehicleResponse>(client.PostAsJsonAsync("/api/vehicles",
            new CreateVehicleRequest("REG-1", "ABC-123", VehicleType.Van)), HttpStatusCode.Created);
        Assert.Contains(await Expect<List<VehicleResponse>>(client.GetAsync("/api/vehicles"), HttpStatusCode.OK), v => v.Id == vehicle.Id);

        await Expect(client.PutAsJsonAsync($"/api/vehicles/{vehicle.Id}",
            new UpdateVehicleRequest("REG-2", "XYZ-9", VehicleType.Truck)), HttpStatusCode.OK);
        var read = await Expect<VehicleResponse>(client.GetAsync($"/api/vehicles/{vehicle.Id}"), HttpStatusCode.OK);
        Assert.Equal(("REG-2", "XYZ-9", VehicleType.Truck), (read.RegNumber, read.NumberPlate, read.Type));

        await DeletedAsync<VehicleResponse>(client, "/api/vehicles", vehicle.Id, v => v.Id);
    }

    [Fact]
    public async Task Warehouses_TiedToAVehicle_CreateListGetUpdateDelete()
    {
        var client = await AdminAsync();
        var vehicle = await Expect<VehicleResponse>(client.PostAsJsonAsync("/api/vehicles",
            new CreateVehicleRequest("REG-W", "W-1", VehicleType.Truck)), HttpStatusCode.Created);
        var warehouse = await Expect<WarehouseResponse>(client.PostAsJsonAsync("/api/warehouses",
            new CreateWarehouseRequest("Truck store", "On the road", WareHouseType.ColdStorage, vehicle.Id)), HttpStatusCode.Created);
        Assert.Equal(vehicle.Id, warehouse.VehicleId);
        Assert.Contains(await Expect<List<WarehouseResponse>>(client.GetAsync("/api/warehouses"), HttpStatusCode.OK), w => w.Id == warehouse.Id);

        await Expect(client.PutAsJsonAsync($"/api/warehouses/{warehouse.Id}",
            new UpdateWarehouseRequest("Main", "Town", WareHouseType.DistributionCenter, null)), HttpStatusCode.OK);
        var read = await Expect<WarehouseResponse>(client.GetAsync($"/api/warehouses/{warehouse.Id}"), HttpStatusCode.OK);
        Assert.Equal(("Main", WareHouseType.DistributionCenter, (Guid?)null), (read.Name, read.Type, read.VehicleId));

        await DeletedAsync<WarehouseResponse>(client, "/api/warehouses", warehouse.Id, w => w.Id);
    }

    [Fact]
    public async Task Stores_UnderARoute_CreateListGetUpdateDelete()
    {
        var client = await AdminAsync();
        var route = await RouteAsync(client, await RegionAsync(client));
        var store = await CreatedAsync<StoreResponse>(client, "/api/stores",
            new CreateStoreRequest(route, "Ann", "Corner shop", "1 Main St", 1.5m, -2.25m, 100m, 50m));
        Assert.Equal((route, -2.25m), (store.RouteId, store.Longitude));
        Assert.Contains(await Expect<List<StoreResponse>>(client.GetAsync("/api/stores"), HttpStatusCode.OK), s => s.Id == store.Id);

        await Expect(client.PutAsJsonAsync($"/api/stores/{store.Id}",
            new UpdateStoreRequest(route, "Bob", "Big shop", "2 Main St", 1.5m, -2.25m, 0m, 75m)), HttpStatusCode.OK);
        var read = await Expect<StoreResponse>(client.GetAsync($"/api/stores/{store.Id}"), HttpStatusCode.OK);
        Assert.Equal(("Bob", "Big shop", 75m), (read.OwnerName, read.StoreName, read.CreditAmount));

        // The store sits under a fresh region and route, so deleting it affects no other test's
        // data.
        await DeletedAsync<StoreResponse>(client, "/api/stores", store.Id, s => s.Id);
    }
}

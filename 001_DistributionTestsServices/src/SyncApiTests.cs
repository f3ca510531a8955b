/*
 * Drives the ERP sync endpoints end to end as an admin: units, categories with nested
 * subcategories, brands, then items that refer to those records by ERP id. Each payload is sent
 * once and then resent as is or reshaped, and the three counts in each SyncResult come back as
 * new, updated and skipped records. The test then reads the synced data back through the normal
 * API and checks that those records cannot be changed through it.
 */
using System.Net;
using System.Net.Http.Json;
using Distribution.Features.Category;
using Distribution.Features.Item;
using Distribution.Features.Sync;
using Distribution.Models;

namespace Distribution.Tests.Services;

public class SyncApiTests(ApiFactory api) : ApiTest(api)
{
    [Fact]
    public async Task Sync_InsertsThenUpdatesByErpId_AndSkipsItemsWithUnknownCategoryOrUnit()
    {
        var client = await AdminAsync();
        async Task<SyncResult> SyncAsync<T>(string what, T payload)
            => await Expect<SyncResult>(client.PostAsJsonAsync($"/api/sync/{what}", payload), HttpStatusCode.OK);

        var uoms = new SyncUomsPayload([new(501, "Each"), new(502, "Box")]);
        Assert.Equal(new SyncResult(2, 0, 0), await SyncAsync("uoms", uoms));
        // Resending identical units counts both as updated even though nothing changed, so a match
        // on ERP id alone decides the second count.
        Assert.Equal(new SyncResult(0, 2, 0), await SyncAsync("uoms", uoms));

        var categories = new SyncCategoriesPayload([new(601, "Erp food", [new(611, "Erp rice", 601), new(612, "Erp pasta", 601)])]);
        Assert.Equal(new SyncResult(3, 0, 0), await SyncAsync("categories", categories));
        // Only the category name and one subcategory name changed, yet all three matched records
        // count as updated.
        Assert.Equal(new SyncResult(0, 3, 0), await SyncAsync("categories", categories with
        {
            Items = [new(601, "Erp groceries", [new(611, "Erp rice", 601), new(612, "Erp noodles", 601)])]
        }));

        var brands = new SyncBrandsPayload([new(701, "Erp brand")]);
        Assert.Equal(new SyncResult(1, 0, 0), await SyncAsync("brands", brands));
        Assert.Equal(new SyncResult(0, 1, 0), await SyncAsync("brands", brands));

        // Each call gets a fresh Sku, so the resend of 801 below still updates rather than
        // inserts: the match is on ERP id. The 612 and 701 are the synced subcategory and brand
        // ids.
        SyncItemRequest Item(int erpId, int categoryErpId, int uomErpId, string name) =>
            new(erpId, $"ERP-{erpId}-{Guid.NewGuid():N}", name, "From the ERP", categoryErpId, 612, 701, uomErpId, 3m, true);
        // 802 names category 999 and 803 names unit 999, neither of them synced, so both are
        // skipped and only 801 is inserted.
        Assert.Equal(new SyncResult(1, 0, 2), await SyncAsync("items", new SyncItemsPayload(
            [Item(801, 601, 501, "Erp spaghetti"), Item(802, 999, 501, "No category"), Item(803, 601, 999, "No unit")])));
        Assert.Equal(new SyncResult(0, 1, 0), await SyncAsync("items", new SyncItemsPayload([Item(801, 601, 502, "Erp penne")])));

        var category = (await Expect<List<CategorySummaryResponse>>(client.GetAsync("/api/categories"), HttpStatusCode.OK))
            .Single(c => c.Name == "Erp groceries");
        var detail = await Expect<CategoryResponse>(client.GetAsync($"/api/categories/{category.Id}"), HttpStatusCode.OK);
        Assert.Equal(["Erp noodles", "Erp rice"], detail.SubCategories.Select(s => s.Name).Order());

        var item = Assert.Single(await Expect<List<ItemSummaryResponse>>(client.GetAsync($"/api/items?categoryId={category.Id}"), HttpStatusCode.OK));
        Assert.Equal(("Erp penne", "Box", "Erp noodles", "Erp brand", SyncSource.Erp),
            (item.Name, item.BaseUomName, item.SubCategoryName, item.BrandName, item.SyncSource));
        // Synced records are the ERP's: the API does not edit them.
        await Expect(client.PutAsJsonAsync($"/api/categories/{category.Id}", new UpdateCategoryRequest("Mine")), HttpStatusCode.NotFound);
        await Expect(client.DeleteAsync($"/api/items/{item.Id}"), HttpStatusCode.NotFound);
    }
}

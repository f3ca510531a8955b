/*
 * Integration tests for the catalogue endpoints, run through the admin client: categories with
 * subcategories, brands including ones brought in by the ERP sync endpoint, units of measure, and
 * items with their unit conversions. Besides create, read, rename and delete, they check that
 * records still in use, or created by sync, refuse changes. These refusals answer 404 rather than
 * a conflict status. Items are built with NewItem from ApiTest, which gives each one a fresh SKU.
 */
using System.Net;
using System.Net.Http.Json;
using Distribution.Features.Brand;
using Distribution.Features.Category;
using Distribution.Features.Item;
using Distribution.Features.Sync;
using Distribution.Features.Uom;

namespace Distribution.Tests.Services;

/// <summary>
/// Categories and subcategories, brands, units of measure and items.
/// </summary>
public class CatalogueApiTests(ApiFactory api) : ApiTest(api)
{
    /// <summary>
    /// Only these tests use brands, so the helper is private here instead of in ApiTest.
    /// </summary>
    private static async Task<Guid> BrandAsync(HttpClient client, string name)
        => (await CreatedAsync<BrandResponse>(client, "/api/brands", new CreateBrandRequest(name))).Id;

    [Fact]
    public async Task Categories_WithSubCategories_CreateListGetRenameDelete()
    {
        var client = await AdminAsync();
        var category = await CategoryAsync(client);
        Assert.Contains(await Expect<List<CategorySummaryResponse>>(client.GetAsync("/api/categories"), HttpStatusCode.OK), c => c.Id == category);

        // Creating a subcategory answers 200 OK, not 201, so CreatedAsync, which expects Created,
        // cannot be used.
        var sub = await Expect<SubCategoryResponse>(client.PostAsJsonAsync($"/api/categories/{category}/subcategories",
            new CreateSubCategoryRequest("Soda")), HttpStatusCode.OK);
        await Expect(client.PutAsJsonAsync($"/api/subcategories/{sub.Id}", new UpdateSubCategoryRequest("Fizzy")), HttpStatusCode.OK);
        await Expect(client.PutAsJsonAsync($"/api/categories/{category}", new UpdateCategoryRequest("Beverages")), HttpStatusCode.OK);
        var read = await Expect<CategoryResponse>(client.GetAsync($"/api/categories/{category}"), HttpStatusCode.OK);
        Assert.Equal("Beverages", read.Name);
        Assert.Equal("Fizzy", Assert.Single(read.SubCategories).Name);

        // An active subcategory keeps its category.
        await Expect(client.DeleteAsync($"/api/categories/{category}"), HttpStatusCode.NotFound);
        // Once its only subcategory is deleted, the category's list comes back empty and the
        // earlier delete that was refused now succeeds.
        await Expect(client.DeleteAsync($"/api/subcategories/{sub.Id}"), HttpStatusCode.NoContent);
        Assert.Empty((await Expect<CategoryResponse>(client.GetAsync($"/api/categories/{category}"), HttpStatusCode.OK)).SubCategories);
        await Expect(client.DeleteAsync($"/api/categories/{category}"), HttpStatusCode.NoContent);
        await Expect(client.GetAsync($"/api/categories/{category}"), HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task CategoryAndSubCategory_WithAnActiveItem_AreNotDeleted()
    {
        var client = await AdminAsync();
        var category = await CategoryAsync(client);
        var sub = await Expect<SubCategoryResponse>(client.PostAsJsonAsync($"/api/categories/{category}/subcategories",
            new CreateSubCategoryRequest("Soda")), HttpStatusCode.OK);
        var otherCategory = await CategoryAsync(client, "Snacks");
        var uom = await UomAsync(client);
        // The item uses category and its subcategory sub, while a second item sits in
        // otherCategory. This shows that an item blocks deletion both through its subcategory and
        // directly through its category.
        await CreatedAsync<ItemDetailResponse>(client, "/api/items", NewItem(category, uom, sub.Id));
        await ItemAsync(client, otherCategory, uom);

        // Both deletes are refused with 404 because an active item still points at the record.
        await Expect(client.DeleteAsync($"/api/subcategories/{sub.Id}"), HttpStatusCode.NotFound);
        await Expect(client.DeleteAsync($"/api/categories/{otherCategory}"), HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task Brands_CreateListGetRenameDelete_ButNotWhenSyncedFromTheErp()
    {
        var client = await AdminAsync();
        var brand = await BrandAsync(client, "Acme");
        Assert.Contains(await Expect<List<BrandResponse>>(client.GetAsync("/api/brands"), HttpStatusCode.OK), b => b.Id == brand);
        await Expect(client.PutAsJsonAsync($"/api/brands/{brand}", new UpdateBrandRequest("Acme Co")), HttpStatusCode.OK);
        Assert.Equal("Acme Co", (await Expect<BrandResponse>(client.GetAsync($"/api/brands/{brand}"), HttpStatusCode.OK)).Name);
        await DeletedAsync<BrandResponse>(client, "/api/brands", brand, b => b.Id);

        // 9101 is the ERP-side id the sync payload carries. The brand is then found again by name,
        // and Single throws unless exactly one brand has that name.
        await Expect(client.PostAsJsonAsync("/api/sync/brands",
            new SyncBrandsPayload([new SyncBrandRequest(9101, "Erp brand 9101")])), HttpStatusCode.OK);
        var synced = (await Expect<List<BrandResponse>>(client.GetAsync("/api/brands"), HttpStatusCode.OK)).Single(b => b.Name == "Erp brand 9101");
        // A synced brand answers 404 to rename and delete, yet 200 to a read. The refusal is
        // therefore about the brand's origin, not about it being missing.
        await Expect(client.PutAsJsonAsync($"/api/brands/{synced.Id}", new UpdateBrandRequest("Renamed")), HttpStatusCode.NotFound);
        await Expect(client.DeleteAsync($"/api/brands/{synced.Id}"), HttpStatusCode.NotFound);
        await Expect(client.GetAsync($"/api/brands/{synced.Id}"), HttpStatusCode.OK);
    }

    [Fact]
    public async Task Uoms_CreateListGetRenameDelete_ButNotWhenInUse()
    {
        var client = await AdminAsync();
        var box = await UomAsync(client, "Box");
        Assert.Contains(await Expect<List<UomResponse>>(client.GetAsync("/api/uoms"), HttpStatusCode.OK), u => u.Id == box);
        await Expect(client.PutAsJsonAsync($"/api/uoms/{box}", new UpdateUomRequest("Crate")), HttpStatusCode.OK);
        Assert.Equal("Crate", (await Expect<UomResponse>(client.GetAsync($"/api/uoms/{box}"), HttpStatusCode.OK)).Name);
        await DeletedAsync<UomResponse>(client, "/api/uoms", box, u => u.Id);

        // A base unit and a unit named only by a conversion are both in use.
        var each = await UomAsync(client);
        var pack = await UomAsync(client, "Pack");
        // The item's base unit is each, and its only conversion turns one pack into 6 each. The
        // two deletes below cover both ways a unit can be in use.
        await CreatedAsync<ItemDetailResponse>(client, "/api/items", NewItem(await CategoryAsync(client), each, conversions: [new(pack, each, 6m)]));
        await Expect(client.DeleteAsync($"/api/uoms/{each}"), HttpStatusCode.NotFound);
        await Expect(client.DeleteAsync($"/api/uoms/{pack}"), HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task Items_CreateWithConversionsListGetUpdateReplaceConversionsDelete()
    {
        var client = await AdminAsync();
        var category = await CategoryAsync(client);
        var otherCategory = await CategoryAsync(client, "Snacks");
        var brand = await BrandAsync(client, "Fizz");
        var each = await UomAsync(client);
        var pack = await UomAsync(client, "Pack");
        var crate = await UomAsync(client, "Crate");

        var item = await CreatedAsync<ItemDetailResponse>(client, "/api/items",
            NewItem(category, each, brandId: brand, conversions: [new(pack, each, 6m)]));
        // "Drinks" and "Each" are the default names from CategoryAsync and UomAsync, and "Fizz" is
        // the brand made above. The response resolves the ids to names.
        Assert.Equal(("Drinks", "Fizz", "Each"), (item.CategoryName, item.BrandName, item.BaseUomName));
        var conversion = Assert.Single(item.Conversions);
        Assert.Equal(("Pack", "Each", 6m), (conversion.FromUomName, conversion.ToUomName, conversion.Factor));
        var other = await ItemAsync(client, otherCategory, each);

        // category is new and holds only this item, so the category filter must return exactly
        // that id.
        var byCategory = await Expect<List<ItemSummaryResponse>>(client.GetAsync($"/api/items?categoryId={category}"), HttpStatusCode.OK);
        Assert.Equal([item.Id], byCategory.Select(i => i.Id));
        // The Fizz brand is only on the item in category, and no item in otherCategory has it. An
        // empty result therefore shows that the two filters are combined, not alternatives.
        var byBrand = await Expect<List<ItemSummaryResponse>>(client.GetAsync($"/api/items?brandId={brand}&categoryId={otherCategory}"), HttpStatusCode.OK);
        Assert.Empty(byBrand);
        Assert.Contains(await Expect<List<ItemSummaryResponse>>(client.GetAsync("/api/items"), HttpStatusCode.OK), i => i.Id == other);

        // The update passes null for the brand, so the read below expects BrandName to be null. It
        // also moves the item to otherCategory, which shows up as "Snacks", and sets the price to
        // 2.
        await Expect(client.PutAsJsonAsync($"/api/items/{item.Id}",
            new UpdateItemRequest("Cola Zero", null, otherCategory, null, null, each, 2m)), HttpStatusCode.OK);
        var updated = await Expect<ItemDetailResponse>(client.GetAsync($"/api/items/{item.Id}"), HttpStatusCode.OK);
        Assert.Equal(("Cola Zero", "Snacks", (string?)null, 2m), (updated.Name, updated.CategoryName, updated.BrandName, updated.SalePrice));

        // The replacement sends crate at 24 and pack at 12 in place of the earlier pack at 6. The
        // returned conversions are sorted by tuple, so Crate comes before Pack.
        var replaced = await Expect<List<UomConversionResponse>>(client.PutAsJsonAsync($"/api/items/{item.Id}/uom-conversions",
            new ReplaceConversionsRequest([new(crate, each, 24m), new(pack, each, 12m)])), HttpStatusCode.OK);
        Assert.Equal([("Crate", 24m), ("Pack", 12m)], replaced.Select(c => (c.FromUomName, c.Factor)).Order());
        // The detail must show exactly two conversions. That means the old pack-to-each factor of
        // 6 was removed, not kept next to the new ones.
        Assert.Equal(2, (await Expect<ItemDetailResponse>(client.GetAsync($"/api/items/{item.Id}"), HttpStatusCode.OK)).Conversions.Count);

        await Expect(client.DeleteAsync($"/api/items/{item.Id}"), HttpStatusCode.NoContent);
        await Expect(client.GetAsync($"/api/items/{item.Id}"), HttpStatusCode.NotFound);
        // Once the item is deleted, its conversions can no longer be replaced, even with an empty
        // list.
        await Expect(client.PutAsJsonAsync($"/api/items/{item.Id}/uom-conversions", new ReplaceConversionsRequest([])), HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task Items_RepeatedSku_GivesConflict_EvenAfterDelete()
    {
        var client = await AdminAsync();
        var request = NewItem(await CategoryAsync(client), await UomAsync(client));
        var item = await CreatedAsync<ItemDetailResponse>(client, "/api/items", request);
        // The same request object is posted again, so the SKU repeats and the API answers 409.
        await Expect(client.PostAsJsonAsync("/api/items", request), HttpStatusCode.Conflict);
        await Expect(client.DeleteAsync($"/api/items/{item.Id}"), HttpStatusCode.NoContent);
        // Even after the first item is deleted, its SKU still blocks a new item with the same
        // code.
        await Expect(client.PostAsJsonAsync("/api/items", request), HttpStatusCode.Conflict);
    }
}

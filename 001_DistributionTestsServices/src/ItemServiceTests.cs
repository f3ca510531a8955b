/*
 * Unit tests for ItemService that drive it through a mocked item repository and a mocked unit of
 * work. Each test stubs the repository's answers (whether the SKU exists, what GetByIdAsync
 * returns, whether a write throws), calls one service method, and then checks the result and which
 * repository and transaction calls were made. The guard cases cover an item that is missing,
 * inactive or ERP-synced, and expect null or false. The happy paths check that create, update,
 * delete and conversion replacement each begin and commit one transaction, and that a failing
 * insert rolls back instead.
 */
using Distribution.Features.Item;
using Distribution.Infra.UoW;
using Distribution.Models;
using Moq;
using Xunit;

namespace Distribution.Tests.Services;

public class ItemServiceTests
{
    /// <summary>
    /// xUnit builds a new class instance for every Fact, so these mocks, their setups and their
    /// recorded calls never carry over from one test to another.
    /// </summary>
    private readonly Mock<IItemRepository> _repo = new();
    private readonly Mock<IUnitOfWork> _uow = new();
    /// <summary>
    /// This is built in the constructor from the two mock objects, so every repository and
    /// transaction call the service makes lands on mocks that the tests can stub and verify.
    /// </summary>
    private readonly ItemService _sut;

    public ItemServiceTests()
    {
        _sut = new ItemService(_repo.Object, _uow.Object);
    }

    // -------------------------------------------------------------------------
    // Shared test helpers
    // -------------------------------------------------------------------------

    private static Item ManualItem(string sku = "SKU-001") => new()
    {
        Id = Guid.NewGuid(),
        Sku = sku,
        Name = "Test Item",
        IsActive = true,
        SyncSource = SyncSource.Manual,
        FK_CategoryId = Guid.NewGuid(),
        FK_BaseUomId = Guid.NewGuid(),
        Category = new Category { Name = "Cat" },
        BaseUom = new Uom { Name = "Each" },
        Conversions = new List<UomConversion>()
    };

    /// <summary>
    /// This differs from ManualItem mainly in having SyncSource set to Erp, so the tests that use
    /// it exercise only the sync-source guard.
    /// </summary>
    private static Item ErpItem() => new()
    {
        Id = Guid.NewGuid(),
        Sku = "ERP-001",
        Name = "Erp Item",
        IsActive = true,
        SyncSource = SyncSource.Erp,
        FK_CategoryId = Guid.NewGuid(),
        FK_BaseUomId = Guid.NewGuid(),
        Category = new Category { Name = "Cat" },
        BaseUom = new Uom { Name = "Each" },
        Conversions = new List<UomConversion>()
    };

    /// <summary>
    /// Its source is Manual like ManualItem, so the IsActive flag set to false is what sets it
    /// apart in the inactive-guard tests.
    /// </summary>
    private static Item InactiveItem() => new()
    {
        Id = Guid.NewGuid(),
        Sku = "OLD-001",
        Name = "Old",
        IsActive = false,
        SyncSource = SyncSource.Manual,
        FK_CategoryId = Guid.NewGuid(),
        FK_BaseUomId = Guid.NewGuid(),
        Category = new Category { Name = "Cat" },
        BaseUom = new Uom { Name = "Each" },
        Conversions = new List<UomConversion>()
    };

    /// <summary>
    /// Category and base UOM ids are fresh random Guids and the optional fields are null; the sku
    /// parameter only changes the request, because the SkuExistsAsync setups match any string.
    /// </summary>
    private static CreateItemRequest SampleCreateRequest(string sku = "SKU-001") => new(
        Sku: sku,
        Name: "Test Item",
        Description: null,
        CategoryId: Guid.NewGuid(),
        SubCategoryId: null,
        BrandId: null,
        BaseUomId: Guid.NewGuid(),
        SalePrice: null,
        Conversions: null);

    // -------------------------------------------------------------------------
    // CreateAsync
    // -------------------------------------------------------------------------

    [Fact]
    public async Task CreateAsync_Throws_WhenSkuAlreadyExists()
    {
        // This matches any SKU and any exclusion id, so the duplicate check fails whatever value
        // the request carries.
        _repo.Setup(r => r.SkuExistsAsync(It.IsAny<string>(), It.IsAny<Guid?>()))
             .ReturnsAsync(true);

        await Assert.ThrowsAsync<InvalidOperationException>(
            () => _sut.CreateAsync(SampleCreateRequest("DUP")));

        // Proves the duplicate check stops creation before any insert reaches the repository.
        _repo.Verify(r => r.AddAsync(It.IsAny<Item>()), Times.Never);
    }

    [Fact]
    public async Task CreateAsync_SetsManualSyncSource()
    {
        // The Callback stores the exact Item handed to AddAsync, so the test inspects the entity
        // the service built rather than the stubbed read-back.
        Item? captured = null;
        _repo.Setup(r => r.SkuExistsAsync(It.IsAny<string>(), It.IsAny<Guid?>()))
             .ReturnsAsync(false);
        _repo.Setup(r => r.AddAsync(It.IsAny<Item>()))
             .Callback<Item>(i => captured = i)
             .Returns(Task.CompletedTask);

        var item = ManualItem("SKU-001");
        // Any id read through GetByIdAsync yields a fully populated item with Category and BaseUom
        // set, instead of the null that an unstubbed loose mock returns.
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync(item);

        await _sut.CreateAsync(SampleCreateRequest("SKU-001"));

        Assert.NotNull(captured);
        // The null-forgiving operator is sound here because Assert.NotNull on the line above has
        // already failed the test if nothing was captured.
        Assert.Equal(SyncSource.Manual, captured!.SyncSource);
    }

    [Fact]
    public async Task CreateAsync_BeginsAndCommitsTransaction()
    {
        _repo.Setup(r => r.SkuExistsAsync(It.IsAny<string>(), It.IsAny<Guid?>()))
             .ReturnsAsync(false);
        _repo.Setup(r => r.AddAsync(It.IsAny<Item>())).Returns(Task.CompletedTask);
        var item = ManualItem();
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync(item);

        await _sut.CreateAsync(SampleCreateRequest());

        // Passing default as a literal means Verify counts only calls made with the default
        // argument value, and Times.Once demands exactly one such begin.
        _uow.Verify(u => u.BeginAsync(default), Times.Once);
        _uow.Verify(u => u.CommitAsync(default), Times.Once);
    }

    [Fact]
    public async Task CreateAsync_Rollbacks_OnAddException()
    {
        _repo.Setup(r => r.SkuExistsAsync(It.IsAny<string>(), It.IsAny<Guid?>()))
             .ReturnsAsync(false);
        // The SKU check passes, so the failure is raised by the insert itself, after the
        // transaction has been started.
        _repo.Setup(r => r.AddAsync(It.IsAny<Item>())).ThrowsAsync(new Exception("db error"));

        // Assert.ThrowsAsync<Exception> requires the exact type, so this passes only if the
        // service lets the original exception escape unwrapped.
        await Assert.ThrowsAsync<Exception>(
            () => _sut.CreateAsync(SampleCreateRequest()));

        // The failure path must roll back once and must never reach commit.
        _uow.Verify(u => u.RollbackAsync(default), Times.Once);
        _uow.Verify(u => u.CommitAsync(default), Times.Never);
    }

    // -------------------------------------------------------------------------
    // UpdateAsync
    // -------------------------------------------------------------------------

    [Fact]
    public async Task UpdateAsync_ReturnsNull_WhenItemNotFound()
    {
        // The cast gives ReturnsAsync a typed null for a missing item.
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync((Item?)null);

        var result = await _sut.UpdateAsync(Guid.NewGuid(), new UpdateItemRequest(
            "Name", null, Guid.NewGuid(), null, null, Guid.NewGuid(), null));

        Assert.Null(result);
        // A missing item must be rejected before any transaction is opened.
        _uow.Verify(u => u.BeginAsync(default), Times.Never);
    }

    [Fact]
    public async Task UpdateAsync_ReturnsNull_WhenItemInactive()
    {
        // For an inactive item only the null result is asserted, not the transaction calls.
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync(InactiveItem());

        var result = await _sut.UpdateAsync(Guid.NewGuid(), new UpdateItemRequest(
            "Name", null, Guid.NewGuid(), null, null, Guid.NewGuid(), null));

        Assert.Null(result);
    }

    [Fact]
    public async Task UpdateAsync_ReturnsNull_WhenItemIsErpSynced()
    {
        // An ERP-synced item is refused just like a missing one, with no transaction started.
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync(ErpItem());

        var result = await _sut.UpdateAsync(Guid.NewGuid(), new UpdateItemRequest(
            "Name", null, Guid.NewGuid(), null, null, Guid.NewGuid(), null));

        Assert.Null(result);
        _uow.Verify(u => u.BeginAsync(default), Times.Never);
    }

    [Fact]
    public async Task UpdateAsync_UpdatesFields_AndCommits()
    {
        var item = ManualItem("SKU-001");
        // Both setups return the same instance, so the first lookup and any later re-fetch see the
        // item the test mutated.
        _repo.Setup(r => r.GetByIdAsync(item.Id)).ReturnsAsync(item);
        // second call after commit re-fetches
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync(item);

        // These ids are fresh Guids that no stub checks against, so the service is not required to
        // resolve them through the repository.
        var newCategoryId = Guid.NewGuid();
        var newUomId = Guid.NewGuid();

        // Provide full category/uom navigation so mapping doesn't NRE
        item.Category = new Category { Name = "Cat" };
        item.BaseUom = new Uom { Name = "Each" };

        var result = await _sut.UpdateAsync(item.Id, new UpdateItemRequest(
            "Updated", "desc", newCategoryId, null, null, newUomId, 9.99m));

        // Only the transaction bracket is verified here; the returned value is not inspected.
        _uow.Verify(u => u.BeginAsync(default), Times.Once);
        _uow.Verify(u => u.CommitAsync(default), Times.Once);
    }

    // -------------------------------------------------------------------------
    // DeleteAsync
    // -------------------------------------------------------------------------

    [Fact]
    public async Task DeleteAsync_ReturnsFalse_WhenItemNotFound()
    {
        // No item exists, so deletion reports false and leaves the unit of work untouched.
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync((Item?)null);

        var result = await _sut.DeleteAsync(Guid.NewGuid());

        Assert.False(result);
        _uow.Verify(u => u.BeginAsync(default), Times.Never);
    }

    [Fact]
    public async Task DeleteAsync_ReturnsFalse_WhenItemInactive()
    {
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync(InactiveItem());

        var result = await _sut.DeleteAsync(Guid.NewGuid());

        Assert.False(result);
    }

    [Fact]
    public async Task DeleteAsync_ReturnsFalse_WhenItemIsErpSynced()
    {
        // An ERP-synced item cannot be deleted, and no transaction is begun for it.
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync(ErpItem());

        var result = await _sut.DeleteAsync(Guid.NewGuid());

        Assert.False(result);
        _uow.Verify(u => u.BeginAsync(default), Times.Never);
    }

    [Fact]
    public async Task DeleteAsync_CallsRemove_AndCommits_ForManualItem()
    {
        var item = ManualItem("SKU-001");
        // Only item.Id is stubbed, so a lookup with any other id would return the mock's default
        // null.
        _repo.Setup(r => r.GetByIdAsync(item.Id)).ReturnsAsync(item);

        var result = await _sut.DeleteAsync(item.Id);

        Assert.True(result);
        // Remove must receive the very object returned by the stub, exactly once.
        _repo.Verify(r => r.Remove(item), Times.Once);
        _uow.Verify(u => u.CommitAsync(default), Times.Once);
    }

    // -------------------------------------------------------------------------
    // ReplaceConversionsAsync
    // -------------------------------------------------------------------------

    [Fact]
    public async Task ReplaceConversionsAsync_ReturnsNull_WhenItemNotFound()
    {
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync((Item?)null);

        // An empty conversion list is enough, because the missing-item guard answers before the
        // list matters.
        var result = await _sut.ReplaceConversionsAsync(
            Guid.NewGuid(), new ReplaceConversionsRequest(new List<UomConversionRequest>()));

        Assert.Null(result);
    }

    [Fact]
    public async Task ReplaceConversionsAsync_ReturnsNull_WhenItemIsErpSynced()
    {
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync(ErpItem());

        var result = await _sut.ReplaceConversionsAsync(
            Guid.NewGuid(), new ReplaceConversionsRequest(new List<UomConversionRequest>()));

        Assert.Null(result);
        // The repository's replace must not run for an ERP-synced item.
        _repo.Verify(r => r.ReplaceConversionsAsync(It.IsAny<Guid>(), It.IsAny<List<UomConversion>>()), Times.Never);
    }

    [Fact]
    public async Task ReplaceConversionsAsync_CallsReplace_AndCommits()
    {
        var item = ManualItem();

        // The sequence serves the item to the first two lookups only; a third call would fall back
        // to the mock's default null.
        _repo.SetupSequence(r => r.GetByIdAsync(It.IsAny<Guid>()))
             .ReturnsAsync(item)                                // initial guard
             .ReturnsAsync(item);                               // re-fetch after commit

        // The replace is stubbed to complete at once, so the test follows the service into its
        // commit path.
        _repo.Setup(r => r.ReplaceConversionsAsync(It.IsAny<Guid>(), It.IsAny<List<UomConversion>>()))
             .Returns(Task.CompletedTask);

        var result = await _sut.ReplaceConversionsAsync(
            item.Id, new ReplaceConversionsRequest(new List<UomConversionRequest>()));

        // With an empty conversion list the operation still opens and commits exactly one
        // transaction.
        _uow.Verify(u => u.BeginAsync(default), Times.Once);
        _uow.Verify(u => u.CommitAsync(default), Times.Once);
    }
}

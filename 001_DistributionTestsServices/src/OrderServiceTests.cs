/*
 * Unit tests for OrderService that wire it to Moq mocks of the order repository, unit of work,
 * current user and scope access. Helpers set the user's role level. Scoped-user tests also stub
 * scope-access answers, and global-user tests leave them unset. Each test checks the returned
 * data. Tests for writes also verify unit-of-work calls, to prove a transaction is opened,
 * committed or rolled back only on authorized paths.
 */
using Distribution.Features.Order;
using Distribution.Infra.Authorization;
using Distribution.Infra.UoW;
using Distribution.Models;
using Moq;
using Xunit;

namespace Distribution.Tests.Services;

/// <summary>
/// Covers order lifecycle transitions, filtering, and user authorization enforcement. Single-store users
/// should only see/modify their own store; global users should see all.
/// </summary>
public class OrderServiceTests
{
    /// <summary>
    /// xUnit creates a new class instance for every fact, so this system under test and its mocks
    /// are rebuilt each time and setups never leak between tests.
    /// </summary>
    private readonly OrderService _sut;
    /// <summary>
    /// These mocks use Moq's default loose behavior, so members without a setup return defaults.
    /// That is why BeginAsync, CommitAsync and Remove can be verified without being stubbed first.
    /// </summary>
    private readonly Mock<IOrderRepository> _repo = new();
    private readonly Mock<IUnitOfWork> _uow = new();
    private readonly Mock<ICurrentUserService> _currentUser = new();
    private readonly Mock<IScopeAccessService> _scopeAccess = new();

    public OrderServiceTests()
    {
        _sut = new OrderService(_repo.Object, _uow.Object, _currentUser.Object, _scopeAccess.Object);
    }

    /// <summary>
    /// Each call yields a distinct Id with TotalAmount 100 and IsActive true; tests change fields
    /// afterwards when they need an inactive order.
    /// </summary>
    private static Order ActiveOrder(Guid storeId) =>
        new() { Id = Guid.NewGuid(), FK_StoreId = storeId, OrderDate = DateTime.Now, TotalAmount = 100m, IsActive = true };

    /// <summary>
    /// Tests using this helper expect a RoleLevel of 50 to let the service bypass store-scope
    /// checks, so no _scopeAccess setup accompanies it.
    /// </summary>
    private void SetupGlobalUser(Guid userId)
    {
        _currentUser.Setup(u => u.UserId).Returns(userId);
        _currentUser.Setup(u => u.RoleLevel).Returns(50);
    }

    /// <summary>
    /// RoleLevel 10 is expected to make the service consult _scopeAccess, so every test using this
    /// helper stubs the scope answer it needs.
    /// </summary>
    private void SetupScopedUser(Guid userId)
    {
        _currentUser.Setup(u => u.UserId).Returns(userId);
        _currentUser.Setup(u => u.RoleLevel).Returns(10);
    }

    // ── GetAllAsync ──────────────────────────────────────────────────────────

    [Fact]
    public async Task GetAllAsync_GlobalUser_ReturnsAllActiveOrders()
    {
        var userId = Guid.NewGuid();
        var storeA = Guid.NewGuid();
        var storeB = Guid.NewGuid();
        SetupGlobalUser(userId);

        var orders = new List<Order> { ActiveOrder(storeA), ActiveOrder(storeB) };
        _repo.Setup(r => r.GetAllAsync()).ReturnsAsync(orders);
        // Item lookup is stubbed to an empty list for any order id so that building each result
        // succeeds without line items.
        _repo.Setup(r => r.GetItemsByOrderIdAsync(It.IsAny<Guid>())).ReturnsAsync([]);

        var result = await _sut.GetAllAsync();

        Assert.Equal(2, result.Count);
    }

    [Fact]
    public async Task GetAllAsync_ScopedUser_FiltersToAccessibleStores()
    {
        var userId = Guid.NewGuid();
        var accessibleStore = Guid.NewGuid();
        var restrictedStore = Guid.NewGuid();
        SetupScopedUser(userId);
        // Only one of the two stores is reported accessible, so of the two orders set up below
        // exactly one should survive filtering.
        _scopeAccess.Setup(s => s.GetAccessibleStoreIdsAsync(userId)).ReturnsAsync([accessibleStore]);

        var orders = new List<Order> { ActiveOrder(accessibleStore), ActiveOrder(restrictedStore) };
        _repo.Setup(r => r.GetAllAsync()).ReturnsAsync(orders);
        _repo.Setup(r => r.GetItemsByOrderIdAsync(It.IsAny<Guid>())).ReturnsAsync([]);

        var result = await _sut.GetAllAsync();

        var single = Assert.Single(result);
        // The result exposes the order's FK_StoreId as StoreId, which identifies which order
        // passed the filter.
        Assert.Equal(accessibleStore, single.StoreId);
    }

    [Fact]
    public async Task GetAllAsync_FiltersOutInactiveOrders()
    {
        var userId = Guid.NewGuid();
        SetupGlobalUser(userId);

        var inactiveOrder = ActiveOrder(Guid.NewGuid());
        // The user is global, so an empty result can only come from the active-flag filter and not
        // from scope filtering.
        inactiveOrder.IsActive = false;

        _repo.Setup(r => r.GetAllAsync()).ReturnsAsync([inactiveOrder]);
        _repo.Setup(r => r.GetItemsByOrderIdAsync(It.IsAny<Guid>())).ReturnsAsync([]);

        var result = await _sut.GetAllAsync();

        Assert.Empty(result);
    }

    // ── GetByIdAsync ─────────────────────────────────────────────────────────

    [Fact]
    public async Task GetByIdAsync_ReturnsNull_WhenOrderNotFound()
    {
        SetupGlobalUser(Guid.NewGuid());
        // The cast fixes ReturnsAsync to the nullable Order type so the stub can yield null.
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync((Order?)null);

        var result = await _sut.GetByIdAsync(Guid.NewGuid());

        Assert.Null(result);
    }

    [Fact]
    public async Task GetByIdAsync_ReturnsNull_WhenUserLacksStoreScope()
    {
        var userId = Guid.NewGuid();
        var storeId = Guid.NewGuid();
        SetupScopedUser(userId);
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync(ActiveOrder(storeId));
        // An order that exists but belongs to an out-of-scope store is reported as null, the same
        // as a missing one.
        _scopeAccess.Setup(s => s.HasStoreScopeAsync(userId, storeId)).ReturnsAsync(false);

        var result = await _sut.GetByIdAsync(Guid.NewGuid());

        Assert.Null(result);
    }

    [Fact]
    public async Task GetByIdAsync_ReturnsOrder_WhenGlobalUser()
    {
        var userId = Guid.NewGuid();
        var order = ActiveOrder(Guid.NewGuid());
        SetupGlobalUser(userId);
        _repo.Setup(r => r.GetByIdAsync(order.Id)).ReturnsAsync(order);
        _repo.Setup(r => r.GetItemsByOrderIdAsync(order.Id)).ReturnsAsync([]);

        var result = await _sut.GetByIdAsync(order.Id);

        Assert.NotNull(result);
        Assert.Equal(order.Id, result!.Id);
    }

    // ── CreateAsync ──────────────────────────────────────────────────────────

    [Fact]
    public async Task CreateAsync_ReturnsNull_WhenUserLacksStoreScope()
    {
        var userId = Guid.NewGuid();
        var storeId = Guid.NewGuid();
        SetupScopedUser(userId);
        _scopeAccess.Setup(s => s.HasStoreScopeAsync(userId, storeId)).ReturnsAsync(false);

        // The request is built from the store id, order date, total amount and an empty item list.
        var result = await _sut.CreateAsync(new CreateOrderRequest(storeId, DateTime.Now, 100m, []));

        Assert.Null(result);
        // The default argument matches the default CancellationToken; Times.Never shows the scope
        // check runs before any transaction is opened.
        _uow.Verify(u => u.BeginAsync(default), Times.Never);
    }

    [Fact]
    public async Task CreateAsync_CreatesOrder_WhenGlobalUser()
    {
        var userId = Guid.NewGuid();
        var storeId = Guid.NewGuid();
        SetupGlobalUser(userId);
        _repo.Setup(r => r.AddAsync(It.IsAny<Order>())).Returns(Task.CompletedTask);
        _repo.Setup(r => r.AddItemsAsync(It.IsAny<IEnumerable<OrderItem>>())).Returns(Task.CompletedTask);

        var result = await _sut.CreateAsync(new CreateOrderRequest(storeId, DateTime.Now, 250m, []));

        Assert.NotNull(result);
        Assert.Equal(storeId, result!.StoreId);
        Assert.Equal(250m, result.TotalAmount);
        // A successful create is expected to open exactly one transaction and commit it once.
        _uow.Verify(u => u.BeginAsync(default), Times.Once);
        _uow.Verify(u => u.CommitAsync(default), Times.Once);
    }

    [Fact]
    public async Task CreateAsync_Rollbacks_OnException()
    {
        var userId = Guid.NewGuid();
        SetupGlobalUser(userId);
        // Making the first repository write throw checks that the failure reaches the caller only
        // after the transaction is rolled back.
        _repo.Setup(r => r.AddAsync(It.IsAny<Order>())).ThrowsAsync(new Exception("db error"));

        await Assert.ThrowsAsync<Exception>(() =>
            _sut.CreateAsync(new CreateOrderRequest(Guid.NewGuid(), DateTime.Now, 100m, [])));

        _uow.Verify(u => u.RollbackAsync(default), Times.Once);
        // Rollback must replace commit: the two must never both run for the same failed create.
        _uow.Verify(u => u.CommitAsync(default), Times.Never);
    }

    // ── DeleteAsync ──────────────────────────────────────────────────────────

    [Fact]
    public async Task DeleteAsync_ReturnsFalse_WhenOrderNotFound()
    {
        SetupGlobalUser(Guid.NewGuid());
        // A missing order yields false before any scope or transaction work.
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync((Order?)null);

        var result = await _sut.DeleteAsync(Guid.NewGuid());

        Assert.False(result);
    }

    [Fact]
    public async Task DeleteAsync_ReturnsFalse_WhenUserLacksStoreScope()
    {
        var userId = Guid.NewGuid();
        var storeId = Guid.NewGuid();
        SetupScopedUser(userId);
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync(ActiveOrder(storeId));
        _scopeAccess.Setup(s => s.HasStoreScopeAsync(userId, storeId)).ReturnsAsync(false);

        var result = await _sut.DeleteAsync(Guid.NewGuid());

        Assert.False(result);
        // A scope refusal returns false without beginning a transaction.
        _uow.Verify(u => u.BeginAsync(default), Times.Never);
    }

    [Fact]
    public async Task DeleteAsync_RemovesOrder_WhenAuthorized()
    {
        var userId = Guid.NewGuid();
        var order = ActiveOrder(Guid.NewGuid());
        SetupGlobalUser(userId);
        _repo.Setup(r => r.GetByIdAsync(order.Id)).ReturnsAsync(order);

        var result = await _sut.DeleteAsync(order.Id);

        Assert.True(result);
        // Deletion passes the instance loaded by GetByIdAsync to Remove and then commits exactly
        // once.
        _repo.Verify(r => r.Remove(order), Times.Once);
        _uow.Verify(u => u.CommitAsync(default), Times.Once);
    }
}

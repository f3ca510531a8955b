/*
 * Tests ScopeAccessService against a mocked IScopeRepository, with one user id per test. The three
 * single-scope checks are expected to pass the user and target id straight to the repository and
 * return its answer unchanged. GetAccessibleStoreIdsAsync is expected to merge three sources into
 * one list without duplicates: stores assigned directly, stores on assigned routes, and stores on
 * routes inside assigned regions. Each test stubs every repository lookup the merge touches, so an
 * unstubbed call cannot quietly supply the result.
 */
using Distribution.Infra.Authorization;
using Microsoft.Extensions.Options;
using Moq;

namespace Distribution.Tests.Services;

public class ScopeAccessServiceTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets a fresh mock with no setups or
    /// recorded calls carried over from another test.
    /// </summary>
    private readonly Mock<IScopeRepository> _repo = new();
    private readonly ScopeAccessService _sut;
    /// <summary>
    /// Every setup and call in a test uses this one id, so a setup meant for this user cannot match
    /// a different user.
    /// </summary>
    private readonly Guid _userId = Guid.NewGuid();

    public ScopeAccessServiceTests()
    {
        _sut = new ScopeAccessService(_repo.Object);
    }

    [Fact]
    public async Task HasStoreScopeAsync_DelegatesToRepository()
    {
        var storeId = Guid.NewGuid();
        // The mock returns true only for this exact user and store pair, so a true result shows
        // the arguments arrived unchanged.
        _repo.Setup(r => r.HasStoreScopeAsync(_userId, storeId)).ReturnsAsync(true);

        var result = await _sut.HasStoreScopeAsync(_userId, storeId);

        Assert.True(result);
        // Times.Once fails if the service skips the repository or calls it more than once for a
        // single check.
        _repo.Verify(r => r.HasStoreScopeAsync(_userId, storeId), Times.Once);
    }

    [Fact]
    public async Task HasRouteScopeAsync_DelegatesToRepository()
    {
        var routeId = Guid.NewGuid();
        // Returning false here confirms that a negative answer also passes straight through and is
        // not replaced by a default.
        _repo.Setup(r => r.HasRouteScopeAsync(_userId, routeId)).ReturnsAsync(false);

        var result = await _sut.HasRouteScopeAsync(_userId, routeId);

        Assert.False(result);
    }

    [Fact]
    public async Task HasRegionScopeAsync_DelegatesToRepository()
    {
        var regionId = Guid.NewGuid();
        _repo.Setup(r => r.HasRegionScopeAsync(_userId, regionId)).ReturnsAsync(true);

        var result = await _sut.HasRegionScopeAsync(_userId, regionId);

        Assert.True(result);
    }

    [Fact]
    public async Task GetAccessibleStoreIdsAsync_ReturnsEmpty_WhenNoAssignments()
    {
        // All five lookups return empty lists, so the union of no direct, route or region
        // assignments must itself be empty.
        _repo.Setup(r => r.GetDirectStoreIdsAsync(_userId)).ReturnsAsync(new List<Guid>());
        _repo.Setup(r => r.GetRouteIdsAsync(_userId)).ReturnsAsync(new List<Guid>());
        _repo.Setup(r => r.GetRegionIdsAsync(_userId)).ReturnsAsync(new List<Guid>());
        // It.IsAny lets these lookups match whatever list the service builds, since this test has
        // no routes or regions to follow.
        _repo.Setup(r => r.GetStoreIdsByRouteIdsAsync(It.IsAny<List<Guid>>())).ReturnsAsync(new List<Guid>());
        _repo.Setup(r => r.GetRouteIdsByRegionIdsAsync(It.IsAny<List<Guid>>())).ReturnsAsync(new List<Guid>());

        var result = await _sut.GetAccessibleStoreIdsAsync(_userId);

        Assert.Empty(result);
    }

    [Fact]
    public async Task GetAccessibleStoreIdsAsync_ReturnsDirectStores()
    {
        var storeId = Guid.NewGuid();
        _repo.Setup(r => r.GetDirectStoreIdsAsync(_userId)).ReturnsAsync(new List<Guid> { storeId });
        _repo.Setup(r => r.GetRouteIdsAsync(_userId)).ReturnsAsync(new List<Guid>());
        _repo.Setup(r => r.GetRegionIdsAsync(_userId)).ReturnsAsync(new List<Guid>());
        _repo.Setup(r => r.GetStoreIdsByRouteIdsAsync(It.IsAny<List<Guid>>())).ReturnsAsync(new List<Guid>());
        _repo.Setup(r => r.GetRouteIdsByRegionIdsAsync(It.IsAny<List<Guid>>())).ReturnsAsync(new List<Guid>());

        var result = await _sut.GetAccessibleStoreIdsAsync(_userId);

        Assert.Single(result);
        Assert.Contains(storeId, result);
    }

    [Fact]
    public async Task GetAccessibleStoreIdsAsync_IncludesStoresViaRoute()
    {
        var routeId = Guid.NewGuid();
        var storeViaRoute = Guid.NewGuid();
        _repo.Setup(r => r.GetDirectStoreIdsAsync(_userId)).ReturnsAsync(new List<Guid>());
        _repo.Setup(r => r.GetRouteIdsAsync(_userId)).ReturnsAsync(new List<Guid> { routeId });
        _repo.Setup(r => r.GetRegionIdsAsync(_userId)).ReturnsAsync(new List<Guid>());
        // Moq compares a list argument by its contents, so this setup answers only when the
        // service asks for exactly the user's one route.
        _repo.Setup(r => r.GetStoreIdsByRouteIdsAsync(new List<Guid> { routeId })).ReturnsAsync(new List<Guid> { storeViaRoute });
        _repo.Setup(r => r.GetRouteIdsByRegionIdsAsync(It.IsAny<List<Guid>>())).ReturnsAsync(new List<Guid>());
        // An empty route list is stubbed to return no stores, covering a store lookup made for
        // routes found through regions, of which this test has none.
        _repo.Setup(r => r.GetStoreIdsByRouteIdsAsync(new List<Guid>())).ReturnsAsync(new List<Guid>());

        var result = await _sut.GetAccessibleStoreIdsAsync(_userId);

        Assert.Contains(storeViaRoute, result);
    }

    [Fact]
    public async Task GetAccessibleStoreIdsAsync_IncludesStoresViaRegion()
    {
        var regionId = Guid.NewGuid();
        var routeViaRegion = Guid.NewGuid();
        var storeViaRegion = Guid.NewGuid();

        _repo.Setup(r => r.GetDirectStoreIdsAsync(_userId)).ReturnsAsync(new List<Guid>());
        _repo.Setup(r => r.GetRouteIdsAsync(_userId)).ReturnsAsync(new List<Guid>());
        _repo.Setup(r => r.GetRegionIdsAsync(_userId)).ReturnsAsync(new List<Guid> { regionId });
        _repo.Setup(r => r.GetStoreIdsByRouteIdsAsync(new List<Guid>())).ReturnsAsync(new List<Guid>());
        // A region leads to stores in two hops: first region to routes, then those routes to
        // stores through the same store-by-route lookup.
        _repo.Setup(r => r.GetRouteIdsByRegionIdsAsync(new List<Guid> { regionId })).ReturnsAsync(new List<Guid> { routeViaRegion });
        _repo.Setup(r => r.GetStoreIdsByRouteIdsAsync(new List<Guid> { routeViaRegion })).ReturnsAsync(new List<Guid> { storeViaRegion });

        var result = await _sut.GetAccessibleStoreIdsAsync(_userId);

        Assert.Contains(storeViaRegion, result);
    }

    [Fact]
    public async Task GetAccessibleStoreIdsAsync_DeduplicatesStores()
    {
        var sharedStoreId = Guid.NewGuid();
        var routeId = Guid.NewGuid();

        // The same store id comes both directly and through the route, so the result must collapse
        // the two into one entry.
        _repo.Setup(r => r.GetDirectStoreIdsAsync(_userId)).ReturnsAsync(new List<Guid> { sharedStoreId });
        _repo.Setup(r => r.GetRouteIdsAsync(_userId)).ReturnsAsync(new List<Guid> { routeId });
        _repo.Setup(r => r.GetRegionIdsAsync(_userId)).ReturnsAsync(new List<Guid>());
        _repo.Setup(r => r.GetStoreIdsByRouteIdsAsync(new List<Guid> { routeId })).ReturnsAsync(new List<Guid> { sharedStoreId });
        _repo.Setup(r => r.GetRouteIdsByRegionIdsAsync(It.IsAny<List<Guid>>())).ReturnsAsync(new List<Guid>());
        _repo.Setup(r => r.GetStoreIdsByRouteIdsAsync(new List<Guid>())).ReturnsAsync(new List<Guid>());

        var result = await _sut.GetAccessibleStoreIdsAsync(_userId);

        // Single together with result[0] shows the result is an indexable list holding the shared
        // id once.
        Assert.Single(result);
        Assert.Equal(sharedStoreId, result[0]);
    }

    [Fact]
    public async Task GetAccessibleStoreIdsAsync_CombinesAllSources()
    {
        var directStore = Guid.NewGuid();
        var routeStore = Guid.NewGuid();
        var regionStore = Guid.NewGuid();
        var routeId = Guid.NewGuid();
        var regionId = Guid.NewGuid();
        var routeViaRegion = Guid.NewGuid();

        _repo.Setup(r => r.GetDirectStoreIdsAsync(_userId)).ReturnsAsync(new List<Guid> { directStore });
        _repo.Setup(r => r.GetRouteIdsAsync(_userId)).ReturnsAsync(new List<Guid> { routeId });
        _repo.Setup(r => r.GetRegionIdsAsync(_userId)).ReturnsAsync(new List<Guid> { regionId });
        _repo.Setup(r => r.GetStoreIdsByRouteIdsAsync(new List<Guid> { routeId })).ReturnsAsync(new List<Guid> { routeStore });
        _repo.Setup(r => r.GetRouteIdsByRegionIdsAsync(new List<Guid> { regionId })).ReturnsAsync(new List<Guid> { routeViaRegion });
        _repo.Setup(r => r.GetStoreIdsByRouteIdsAsync(new List<Guid> { routeViaRegion })).ReturnsAsync(new List<Guid> { regionStore });

        var result = await _sut.GetAccessibleStoreIdsAsync(_userId);

        // An exact count of three means each source added its one store and nothing extra, such as
        // a duplicate, came along.
        Assert.Equal(3, result.Count);
        Assert.Contains(directStore, result);
        Assert.Contains(routeStore, result);
        Assert.Contains(regionStore, result);
    }
}

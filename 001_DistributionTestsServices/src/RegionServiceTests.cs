/*
 * Unit tests for RegionService, run against mocked IRegionRepository and IUnitOfWork objects. Each
 * test first stubs what the repository returns, then calls one service method. It then checks the
 * result and which unit-of-work calls were made. Together the tests describe the expected
 * behaviour: inactive regions count as missing, a transaction is begun only after an active region
 * is found, success commits, and a thrown repository call rolls back and rethrows.
 */
using Distribution.Features.Region;
using Distribution.Models;
using Distribution.Infra.UoW;
using Moq;
using Xunit;

namespace Distribution.Tests.Services;

public class RegionServiceTests
{
    /// <summary>
    /// xUnit builds a new class instance for every test, so each test starts with fresh mocks and
    /// no leftover setups or recorded calls.
    /// </summary>
    private readonly Mock<IRegionRepository> _repo = new();
    private readonly Mock<IUnitOfWork> _uow = new();
    private readonly RegionService _sut;

    public RegionServiceTests()
    {
        // Both mocks are injected here, so Verify calls check exactly what the service itself did
        // with them.
        _sut = new RegionService(_repo.Object, _uow.Object);
    }

    // ── Helpers ───────────────────────────────────────────────────────────────

    private static Region ActiveRegion(string name = "North")
    {
        // Guid.NewGuid gives each region a distinct Id, so a setup keyed on region.Id matches only
        // that region.
        return new Region { Id = Guid.NewGuid(), Name = name, IsActive = true };
    }

    private static Region InactiveRegion()
    {
        // The tests expect the service to treat a region like this one as if it did not exist.
        return new Region { Id = Guid.NewGuid(), Name = "Old", IsActive = false };
    }

    // ── GetAllAsync ───────────────────────────────────────────────────────────

    [Fact]
    public async Task GetAllAsync_ReturnsOnlyActiveRegions()
    {
        // One active and one inactive region go in, so exactly one survivor proves the filter
        // drops the inactive entry.
        _repo.Setup(r => r.GetAllAsync())
             .ReturnsAsync(new List<Region> { ActiveRegion("North"), InactiveRegion() });

        var result = await _sut.GetAllAsync();

        Assert.Single(result);
        Assert.True(result[0].IsActive);
    }

    [Fact]
    public async Task GetAllAsync_ReturnsEmpty_WhenNoneActive()
    {
        _repo.Setup(r => r.GetAllAsync())
             .ReturnsAsync(new List<Region> { InactiveRegion() });

        var result = await _sut.GetAllAsync();

        Assert.Empty(result);
    }

    // ── GetByIdAsync ──────────────────────────────────────────────────────────

    [Fact]
    public async Task GetByIdAsync_ReturnsNull_WhenNotFound()
    {
        // It.IsAny makes the null result apply to whatever Guid the service passes on.
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>()))
             .ReturnsAsync((Region?)null);

        var result = await _sut.GetByIdAsync(Guid.NewGuid());

        Assert.Null(result);
    }

    [Fact]
    public async Task GetByIdAsync_ReturnsNull_WhenInactive()
    {
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>()))
             .ReturnsAsync(InactiveRegion());

        var result = await _sut.GetByIdAsync(Guid.NewGuid());

        Assert.Null(result);
    }

    [Fact]
    public async Task GetByIdAsync_ReturnsResponse_WhenActiveRegionFound()
    {
        var region = ActiveRegion("South");
        // This setup matches only region.Id, so a lookup with any other Id gets the loose mock's
        // default of null instead.
        _repo.Setup(r => r.GetByIdAsync(region.Id))
             .ReturnsAsync(region);

        var result = await _sut.GetByIdAsync(region.Id);

        Assert.NotNull(result);
        Assert.Equal("South", result!.Name);
        Assert.Equal(region.Id, result.Id);
    }

    // ── CreateAsync ───────────────────────────────────────────────────────────

    [Fact]
    public async Task CreateAsync_AddsRegion_AndCommits()
    {
        // AddAsync is not set up here, so the loose mock returns a completed task and the create
        // path runs on to its commit.
        var request = new CreateRegionRequest("New Region");

        var result = await _sut.CreateAsync(request);

        Assert.NotNull(result);
        Assert.Equal("New Region", result.Name);
        Assert.True(result.IsActive);

        _repo.Verify(r => r.AddAsync(It.IsAny<Region>()), Times.Once);
        // Passing default matches only a call made with the default CancellationToken.
        _uow.Verify(u => u.CommitAsync(default), Times.Once);
    }

    [Fact]
    public async Task CreateAsync_Rollbacks_WhenAddThrows()
    {
        // ThrowsAsync faults the returned task, so the exception is raised when the service awaits
        // AddAsync.
        _repo.Setup(r => r.AddAsync(It.IsAny<Region>()))
             .ThrowsAsync(new Exception("db error"));

        await Assert.ThrowsAsync<Exception>(() =>
            _sut.CreateAsync(new CreateRegionRequest("X")));

        // The failure must roll the transaction back exactly once and must never commit.
        _uow.Verify(u => u.RollbackAsync(default), Times.Once);
        _uow.Verify(u => u.CommitAsync(default), Times.Never);
    }

    // ── UpdateAsync ───────────────────────────────────────────────────────────

    [Fact]
    public async Task UpdateAsync_ReturnsNull_WhenNotFound()
    {
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync((Region?)null);

        var result = await _sut.UpdateAsync(Guid.NewGuid(), new UpdateRegionRequest("New"));

        Assert.Null(result);
        // A missing region must end the call before any transaction is begun.
        _uow.Verify(u => u.BeginAsync(default), Times.Never);
    }

    [Fact]
    public async Task UpdateAsync_ReturnsNull_WhenInactive()
    {
        // The Guid passed later does not matter, because any Id returns the inactive region.
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync(InactiveRegion());

        var result = await _sut.UpdateAsync(Guid.NewGuid(), new UpdateRegionRequest("New"));

        Assert.Null(result);
    }

    [Fact]
    public async Task UpdateAsync_UpdatesName_AndCommits()
    {
        var region = ActiveRegion("Old Name");
        _repo.Setup(r => r.GetByIdAsync(region.Id)).ReturnsAsync(region);

        var result = await _sut.UpdateAsync(region.Id, new UpdateRegionRequest("New Name"));

        Assert.NotNull(result);
        Assert.Equal("New Name", result!.Name);

        // Begin and commit each exactly once on success shows the whole update runs inside a
        // single transaction.
        _uow.Verify(u => u.BeginAsync(default), Times.Once);
        _uow.Verify(u => u.CommitAsync(default), Times.Once);
    }

    // ── DeleteAsync ───────────────────────────────────────────────────────────

    [Fact]
    public async Task DeleteAsync_ReturnsFalse_WhenNotFound()
    {
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync((Region?)null);

        var result = await _sut.DeleteAsync(Guid.NewGuid());

        Assert.False(result);
        // As with update, a failed lookup must return false without calling BeginAsync.
        _uow.Verify(u => u.BeginAsync(default), Times.Never);
    }

    [Fact]
    public async Task DeleteAsync_ReturnsFalse_WhenInactive()
    {
        _repo.Setup(r => r.GetByIdAsync(It.IsAny<Guid>())).ReturnsAsync(InactiveRegion());

        var result = await _sut.DeleteAsync(Guid.NewGuid());

        Assert.False(result);
    }

    [Fact]
    public async Task DeleteAsync_CallsRemove_AndCommits()
    {
        var region = ActiveRegion("North");
        _repo.Setup(r => r.GetByIdAsync(region.Id)).ReturnsAsync(region);

        var result = await _sut.DeleteAsync(region.Id);

        Assert.True(result);
        // Remove is checked against this same region instance, the one the lookup returned.
        _repo.Verify(r => r.Remove(region), Times.Once);
        _uow.Verify(u => u.CommitAsync(default), Times.Once);
    }

    [Fact]
    public async Task DeleteAsync_Rollbacks_WhenRemoveThrows()
    {
        var region = ActiveRegion("North");
        _repo.Setup(r => r.GetByIdAsync(region.Id)).ReturnsAsync(region);
        // Remove is synchronous, so the stub uses Throws rather than ThrowsAsync.
        _repo.Setup(r => r.Remove(region)).Throws(new Exception("db error"));

        // The original exception must reach the caller after the rollback, not be swallowed.
        await Assert.ThrowsAsync<Exception>(() => _sut.DeleteAsync(region.Id));

        _uow.Verify(u => u.RollbackAsync(default), Times.Once);
        _uow.Verify(u => u.CommitAsync(default), Times.Never);
    }
}

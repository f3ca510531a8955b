/*
 * Turns route requests into entity changes and entity reads into RouteResponse records, hiding
 * inactive routes throughout. Each write looks up or builds the entity, opens the unit of work,
 * stages the change through the repository and commits. On any failure it rolls back and rethrows.
 * Lookups happen before BeginAsync, so only the staging and the commit fall inside the
 * transaction.
 */
using Distribution.Infra.UoW;

namespace Distribution.Features.Route;

public class RouteService
{
    private IRouteRepository _repo;
    private IUnitOfWork _uow;
    
    public RouteService(IRouteRepository repo, IUnitOfWork uow)
    {
        _repo = repo;
        _uow = uow;
    }

    public async Task<List<RouteResponse>> GetAllAsync()
    {
        var routes = await _repo.GetAllAsync();

        return routes
            .Where(r => r.IsActive)
            .Select(r => new RouteResponse(
                r.Id,
                r.FK_RegionId,
                r.RouteName,
                r.StartPoint,
                r.EndPoint,
                r.Length,
                r.IsActive,
                r.CreatedAt)).ToList();
    }

    public async Task<RouteResponse?> GetByIdAsync(Guid id)
    {
        var route = await _repo.GetByIdAsync(id);

        if (route == null || !route.IsActive)
            return null;
        
        return new RouteResponse(
            route.Id,
            route.FK_RegionId,
            route.RouteName,
            route.StartPoint,
            route.EndPoint,
            route.Length,
            route.IsActive,
            route.CreatedAt);
    }

    public async Task<RouteResponse> CreateAsync(CreateRouteRequest request, CancellationToken ct = default)
    {
        // Id, IsActive and CreatedAt are not set here, so the response reads whatever the model
        // defaults or the save assign.
        var route = new Models.Route
        {
            FK_RegionId = request.RegionId,
            RouteName = request.RouteName,
            StartPoint = request.StartPoint,
            EndPoint = request.EndPoint,
            Length = request.Length
        };
        
        await _uow.BeginAsync(ct);

        try
        {
            await _repo.AddAsync(route);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            await _uow.RollbackAsync(ct);
            // A bare throw keeps the original exception and its stack trace after the rollback.
            throw;
        }
        
        return new RouteResponse(
            route.Id,
            route.FK_RegionId,
            route.RouteName,
            route.StartPoint,
            route.EndPoint,
            route.Length,
            route.IsActive,
            route.CreatedAt);
    }

    public async Task<RouteResponse?> UpdateAsync(Guid id, UpdateRouteRequest request, CancellationToken ct = default)
    {
        var route = await _repo.GetByIdAsync(id);
        // An inactive route counts as missing, so a soft-deleted route cannot be edited back to
        // life and the caller gets null.
        if (route == null || !route.IsActive)
            return null;
        
        // Every field is overwritten from the request, so this is a full replacement rather than a
        // partial patch.
        route.FK_RegionId = request.RegionId;
        route.RouteName =  request.RouteName;
        route.StartPoint = request.StartPoint;
        route.EndPoint = request.EndPoint;
        route.Length = request.Length;
        
        await _uow.BeginAsync(ct);

        try
        {
            _repo.Update(route);
            await _uow.CommitAsync(ct);
        }
        catch
        {
            await _uow.RollbackAsync(ct);
            throw;
        }
        
        return new RouteResponse(
            route.Id,
            route.FK_RegionId,
            route.RouteName,
            route.StartPoint,
            route.EndPoint,
            route.Length,
            route.IsActive,
            route.CreatedAt);
    }

    public async Task<bool> DeleteAsync(Guid id, CancellationToken ct = default)
    {
        var route = await _repo.GetByIdAsync(id);
        // A second delete of the same id returns false, because the first delete left the route
        // inactive.
        if (route == null || !route.IsActive)
            return false;
        
        await _uow.BeginAsync(ct);

        try
        {
            // Remove only flips IsActive and stages an update, so the row stays in the table.
            _repo.Remove(route);
            await _uow.CommitAsync(ct);
        }
        catch 
        {
            await _uow.RollbackAsync(ct);
            throw;
        }

        return true;
    }
}

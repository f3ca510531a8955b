/*
 * Route data access with get, list, add, update and remove, where only the add is asynchronous.
 */
using Distribution.Models;

namespace Distribution.Features.Route;

public interface IRouteRepository
{
    Task<Distribution.Models.Route?> GetByIdAsync(Guid id);
    Task<List<Distribution.Models.Route>> GetAllAsync();
    Task AddAsync(Distribution.Models.Route entity);
    void Update(Distribution.Models.Route entity);
    void Remove(Distribution.Models.Route entity);
}

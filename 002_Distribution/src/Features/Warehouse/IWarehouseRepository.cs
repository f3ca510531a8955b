/*
 * Warehouse data access with the same five members as the vehicle, store and route contracts.
 */
namespace Distribution.Features.Warehouse;

using Distribution.Models;

public interface IWarehouseRepository
{
    Task<Distribution.Models.Warehouse?> GetByIdAsync(Guid id);
    Task<List<Distribution.Models.Warehouse>> GetAllAsync();
    Task AddAsync(Distribution.Models.Warehouse entity);
    void Update(Distribution.Models.Warehouse entity);
    void Remove(Distribution.Models.Warehouse entity);
}

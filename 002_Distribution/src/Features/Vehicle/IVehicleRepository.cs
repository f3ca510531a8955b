/*
 * Vehicle data access: get one or all, add asynchronously, and update or remove synchronously.
 */
using Distribution.Models;

namespace Distribution.Features.Vehicle;

public interface IVehicleRepository
{
    Task<Distribution.Models.Vehicle?> GetByIdAsync(Guid id);
    Task<List<Distribution.Models.Vehicle>> GetAllAsync();
    Task AddAsync(Distribution.Models.Vehicle entity);
    void Update(Distribution.Models.Vehicle entity);
    void Remove(Distribution.Models.Vehicle entity);
}

/*
 * Store data access: get one or all, add asynchronously, and update or remove synchronously.
 */
using Distribution.Models;

namespace Distribution.Features.Store;

public interface IStoreRepository
{
    Task<Distribution.Models.Store?> GetByIdAsync(Guid id);
    Task<List<Distribution.Models.Store>> GetAllAsync();
    Task AddAsync(Distribution.Models.Store entity);
    void Update(Distribution.Models.Store entity);
    void Remove(Distribution.Models.Store entity);
}

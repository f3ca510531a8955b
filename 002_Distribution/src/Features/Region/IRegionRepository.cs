/*
 * Region data access: get one or all, add asynchronously, and update or remove synchronously.
 */
namespace Distribution.Features.Region;

using Distribution.Models;

public interface IRegionRepository
{
    Task<Region?> GetByIdAsync(Guid id);
    Task<List<Region>> GetAllAsync();
    Task AddAsync(Region entity);
    void Update(Region entity);
    void Remove(Region entity);
}

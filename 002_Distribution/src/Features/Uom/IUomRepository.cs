/*
 * Uom data access, with lookup by ERP id and a check for whether any item uses a given Uom.
 */
namespace Distribution.Features.Uom;

using Distribution.Models;

public interface IUomRepository
{
    Task<Uom?> GetByIdAsync(Guid id);
    Task<List<Uom>> GetAllAsync();
    Task<Uom?> GetByExternalErpIdAsync(int erpId);
    Task<bool> IsUsedByItemsAsync(Guid id);
    Task AddAsync(Uom entity);
    void Update(Uom entity);
    void Remove(Uom entity);
}

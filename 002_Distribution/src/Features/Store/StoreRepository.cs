/*
 * Stages store reads and changes on the shared EF Core context; nothing here calls SaveChanges, so
 * adds, updates and removals persist only once the context is saved.
 */
using Microsoft.EntityFrameworkCore;
using Distribution.Data;
using Distribution.Models;

namespace Distribution.Features.Store {
  public class StoreRepository : IStoreRepository {
    private readonly AppDBContext _context;
    
    // Dependency Injection for database access
    public StoreRepository(AppDBContext context) => _context = context;
    /// <summary>
    /// FindAsync returns null when no store has this id.
    /// </summary>
    public async Task<Models.Store?> GetByIdAsync(Guid id) {
      // gives a single row back
      return await _context.Stores.FindAsync(id);
    }
    public async Task<List<Models.Store>> GetAllAsync() {
      // gives multiple rows
      return await _context.Stores.ToListAsync();
    }
    public async Task AddAsync(Models.Store entity) {
      // save to memory
      await _context.Stores.AddAsync(entity);
    }
    public void Update(Models.Store entity) {
      _context.Stores.Update(entity);
    }
    public void Remove(Models.Store entity) {
      // Removal is a soft delete: the row stays and is marked inactive instead.
      entity.IsActive = false;
      _context.Stores.Update(entity);
    }
  }
}

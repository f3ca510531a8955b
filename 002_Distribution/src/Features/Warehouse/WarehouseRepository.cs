/*
 * Reads warehouses through the shared AppDBContext and stages changes to them. Add, update and
 * remove only mark entities as tracked changes, so nothing reaches the database until the
 * context's changes are saved.
 */
using Distribution.Data;
using Distribution.Models;
using Microsoft.EntityFrameworkCore;

namespace Distribution.Features.Warehouse
{
    public class WarehouseRepository : IWarehouseRepository
    {
        private readonly AppDBContext _context;

        public WarehouseRepository(AppDBContext context) => _context = context;

        public async Task<Models.Warehouse?> GetByIdAsync(Guid id) => await _context.Warehouses.FindAsync(id);

        public async Task<List<Models.Warehouse>> GetAllAsync() => await _context.Warehouses.ToListAsync();

        public async Task AddAsync(Models.Warehouse entity) => await _context.Warehouses.AddAsync(entity);

        public void Update(Models.Warehouse entity) => _context.Warehouses.Update(entity);

        /// <summary>
        /// Soft delete: the row is kept and only flagged inactive, so a lookup by ID can still
        /// return it.
        /// </summary>
        public void Remove(Models.Warehouse entity)
        {
            entity.IsActive = false;
            _context.Warehouses.Update(entity);
        }
    }
}

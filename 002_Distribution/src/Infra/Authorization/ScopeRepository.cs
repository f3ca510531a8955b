/*
 * Answers scope questions for a user against three assignment tables (store, route and region) and
 * counts only rows flagged active. The Has methods check a single assignment, and the list methods
 * return assigned IDs. The by-ID methods expand IDs downward: region IDs give route IDs, and route
 * IDs give store IDs, so a caller can chain them to build the set of stores a user reaches.
 */
using Distribution.Data;
using Microsoft.EntityFrameworkCore;

namespace Distribution.Infra.Authorization
{
    public class ScopeRepository : IScopeRepository
    {
        private readonly AppDBContext _context;

        public ScopeRepository(AppDBContext context) => _context = context;

        public async Task<bool> HasStoreScopeAsync(Guid userId, Guid storeId)
        {
            // AnyAsync runs as an existence query, so the result is true as soon as one active
            // matching row exists, even if duplicates exist.
            return await _context.UserStoreScopes
                .AnyAsync(s => s.FK_UserId == userId && s.FK_StoreId == storeId && s.IsActive);
        }

        public async Task<bool> HasRouteScopeAsync(Guid userId, Guid routeId)
        {
            return await _context.UserRouteScopes
                .AnyAsync(s => s.FK_UserId == userId && s.FK_RouteId == routeId && s.IsActive);
        }

        public async Task<bool> HasRegionScopeAsync(Guid userId, Guid regionId)
        {
            return await _context.UserRegionScopes
                .AnyAsync(s => s.FK_UserId == userId && s.FK_RegionId == regionId && s.IsActive);
        }

        /// <summary>IDs de tiendas asignadas directamente al usuario.</summary>
        public async Task<List<Guid>> GetDirectStoreIdsAsync(Guid userId)
        {
            // No Distinct is applied, so two active rows for the same store return that ID twice.
            return await _context.UserStoreScopes
                .Where(s => s.FK_UserId == userId && s.IsActive)
                .Select(s => s.FK_StoreId)
                .ToListAsync();
        }

        /// <summary>IDs de rutas asignadas al usuario.</summary>
        public async Task<List<Guid>> GetRouteIdsAsync(Guid userId)
        {
            return await _context.UserRouteScopes
                .Where(s => s.FK_UserId == userId && s.IsActive)
                .Select(s => s.FK_RouteId)
                .ToListAsync();
        }

        /// <summary>IDs de regiones asignadas al usuario.</summary>
        public async Task<List<Guid>> GetRegionIdsAsync(Guid userId)
        {
            return await _context.UserRegionScopes
                .Where(s => s.FK_UserId == userId && s.IsActive)
                .Select(s => s.FK_RegionId)
                .ToListAsync();
        }

        /// <summary>IDs de tiendas que pertenecen a rutas dadas.</summary>
        public async Task<List<Guid>> GetStoreIdsByRouteIdsAsync(List<Guid> routeIds)
        {
            // routeIds.Contains becomes an IN clause. An empty list matches nothing and yields an
            // empty result, and inactive stores are dropped.
            return await _context.Stores
                .Where(s => routeIds.Contains(s.FK_RouteId) && s.IsActive)
                .Select(s => s.Id)
                .ToListAsync();
        }

        /// <summary>IDs de rutas que pertenecen a regiones dadas.</summary>
        public async Task<List<Guid>> GetRouteIdsByRegionIdsAsync(List<Guid> regionIds)
        {
            // Example: regions [R1], where R1 has active routes A and B and an inactive route C,
            // gives [A, B]. Passing that list to GetStoreIdsByRouteIdsAsync yields the active
            // stores of A and B.
            return await _context.Routes
                .Where(r => regionIds.Contains(r.FK_RegionId) && r.IsActive)
                .Select(r => r.Id)
                .ToListAsync();
        }
    }
}

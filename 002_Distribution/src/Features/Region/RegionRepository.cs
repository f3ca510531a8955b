/*
 * Reads regions and stages region changes on the injected AppDBContext without ever saving. The
 * caller must persist those changes, and RegionService does so by committing its unit of work
 * after each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Distribution.Data;
using Microsoft.EntityFrameworkCore;

namespace Distribution.Features.Region;

public class RegionRepository : IRegionRepository
{
    private readonly AppDBContext _context;

    public RegionRepository(AppDBContext context)
    {
        _context = context;
    }

    public async Task<Distribution.Models.Region?> GetByIdAsync(Guid id)
    {
        return await _context.Regions.FindAsync(id);
    }

    public async Task<List<Distribution.Models.Region>> GetAllAsync()
    {
        return await _context.Regions.ToListAsync();
    }

    public async Task AddAsync(Distribution.Models.Region entity)
    {
        await _context.Regions.AddAsync(entity);
    }

    public void Update(Distribution.Models.Region entity)
    {
        _context.Regions.Update(entity);
    }

    public void Remove(Distribution.Models.Region entity)
    {
        // Removal is a soft delete: the row stays and is only flagged inactive. GetByIdAsync and
        // GetAllAsync still return it, so callers must filter on IsActive.
        entity.IsActive = false;
        _context.Regions.Update(entity);
    }
}

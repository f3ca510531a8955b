/*
 * Reads roles and their active permission links from the EF Core context and writes nothing.
 */
using Distribution.Data;
using Microsoft.EntityFrameworkCore;

namespace Distribution.Features.Role;

public class RoleRepository : IRoleRepository
{
    private AppDBContext _context;

    public RoleRepository(AppDBContext context)
    {
        _context = context;
    }

    public async Task<Models.Role?> GetByIdAsync(Guid id)
    {
        return await _context.Roles
            .FindAsync(id);
    }

    public async Task<List<Models.Role>> GetAllAsync()
    {
        return await _context.Roles
            .ToListAsync();
    }

    public async Task<List<Models.RolePermission>> GetPermissionsAsync(Guid roleId)
    {
        // Include loads each link's Permission in the same query, because RoleService reads its
        // Code and Description. Inactive links are dropped here.
        return await _context.RolePermissions
            .Include(rp => rp.Permission)
            .Where(rp => rp.FK_RoleId == roleId && rp.IsActive)
            .ToListAsync();
    }
}

using Distribution.Data;
using Microsoft.EntityFrameworkCore;

namespace Distribution.Infra.Authorization;

public class PermissionRepository : IPermissionRepository
{
    private readonly AppDBContext _context;

    public PermissionRepository(AppDBContext context) => _context = context;

    /// <summary>
    /// True when the role has an active grant of an active permission with this code.
    /// </summary>
    public async Task<bool> HasPermissionAsync(Guid roleId, string permissionCode)
        => await _context.RolePermissions.AnyAsync(rp =>
            rp.FK_RoleId == roleId && rp.IsActive && rp.Permission.IsActive && rp.Permission.Code == permissionCode);
}

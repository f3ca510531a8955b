/*
 * Read-only role access: one role, all roles, and one role's permission grants.
 */
using Distribution.Models;

namespace Distribution.Features.Role;

public interface IRoleRepository
{
    Task<Models.Role?> GetByIdAsync(Guid id);
    Task<List<Models.Role>> GetAllAsync();
    Task<List<RolePermission>> GetPermissionsAsync(Guid roleId);
}

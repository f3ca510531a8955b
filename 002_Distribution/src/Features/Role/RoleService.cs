/*
 * Maps role entities to response records and treats inactive roles as if they did not exist.
 * GetPermissionsAsync checks the role before loading its links, so the caller can tell a missing
 * role (null) from a role without permissions (empty list).
 */
namespace Distribution.Features.Role;

public class RoleService
{
    private IRoleRepository _repo;

    public RoleService(IRoleRepository repo)
    {
        _repo = repo;
    }

    public async Task<List<RoleResponse>> GetAllAsync()
    {
        var roles = await _repo.GetAllAsync();
        
        // Filtering runs in memory after every role is loaded, and roles with IsActive false are
        // left out.
        return roles
            .Where(r => r.IsActive)
            .Select(r => new RoleResponse(
                r.Id, 
                r.Name,
                r.Level,
                r.IsActive, 
                r.CreatedAt))
            .ToList();
    }

    public async Task<RoleResponse?> GetByIdAsync(Guid id)
    {
        var role = await _repo.GetByIdAsync(id);

        if (role == null || !role.IsActive)
            return null;

        return new RoleResponse(
            role.Id, 
            role.Name,
            role.Level,
            role.IsActive, 
            role.CreatedAt);
    }

    public async Task<List<RolePermissionResponse>?> GetPermissionsAsync(Guid roleId)
    {
        var role = await _repo.GetByIdAsync(roleId);

        // Returning before the link query means an inactive role never exposes its active links.
        if (role == null || !role.IsActive)
            return null;

        var permissions = await _repo.GetPermissionsAsync(roleId);

        return permissions
            .Select(rp => new RolePermissionResponse(
                rp.FK_PermissionId,
                rp.Permission.Code,
                rp.Permission.Description))
            .ToList();
    }
}

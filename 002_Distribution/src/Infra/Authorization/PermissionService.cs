/*
 * Passes each permission check straight to the repository, with no caching or extra logic of its
 * own.
 */
namespace Distribution.Infra.Authorization;

public class PermissionService : IPermissionService
{
    private readonly IPermissionRepository _repo;

    public PermissionService(IPermissionRepository repo) => _repo = repo;

    public Task<bool> HasPermissionAsync(Guid roleId, string permissionCode)
        => _repo.HasPermissionAsync(roleId, permissionCode);
}

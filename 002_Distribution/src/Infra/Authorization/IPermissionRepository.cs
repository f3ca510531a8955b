/*
 * Answers whether a role holds a permission code, such as the seeded orders.view.
 */
namespace Distribution.Infra.Authorization;

public interface IPermissionRepository
{
    Task<bool> HasPermissionAsync(Guid roleId, string permissionCode);
}

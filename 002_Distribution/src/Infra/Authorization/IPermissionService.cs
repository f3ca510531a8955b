/*
 * Same signature as IPermissionRepository: a role id and a permission code give a yes or no
 * answer.
 */
namespace Distribution.Infra.Authorization;

public interface IPermissionService
{
    Task<bool> HasPermissionAsync(Guid roleId, string permissionCode);
}

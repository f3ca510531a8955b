/*
 * Holds the response shapes that RoleService builds from role and role-permission entities.
 */
namespace Distribution.Features.Role;

public record RoleResponse(
    Guid Id, 
    string Name, 
    int Level,
    bool IsActive, 
    DateTime CreatedAt);

public record RolePermissionResponse(
    Guid PermissionId, 
    string Code, 
    string Description);

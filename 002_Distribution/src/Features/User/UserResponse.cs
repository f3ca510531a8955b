/*
 * Immutable user view that carries the role name next to its id; UpdatedAt is nullable, unlike
 * CreatedAt.
 */
namespace Distribution.Features.User;

public record UserResponse(
    Guid Id,
    string Username,
    string FullName,
    Guid RoleId,
    string RoleName,
    Guid? ReportsToUserId,
    bool IsActive,
    DateTime CreatedAt,
    DateTime? UpdatedAt);

/*
 * Immutable request records carrying the input for creating, renaming, re-assigning the role of,
 * and scoping a user.
 */
namespace Distribution.Features.User;

/// <summary>
/// ReportsToUserId is nullable, so a user can be created without one.
/// </summary>
public record CreateUserRequest(
    string Username,
    string Password,
    string FullName,
    Guid RoleId,
    Guid? ReportsToUserId);

public record UpdateUserRequest(string FullName);

public record AssignUserRoleRequest(Guid RoleId);

public record AssignUserScopeRequest(
    List<Guid> RegionIds,
    List<Guid> RouteIds,
    List<Guid> StoreIds);

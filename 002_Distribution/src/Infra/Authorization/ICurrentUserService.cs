/*
 * The calling user's identity, with nullable ids and name but a non-nullable role level and
 * authentication flag.
 */
namespace Distribution.Infra.Authorization;

public interface ICurrentUserService
{
    Guid? UserId { get; }
    Guid? RoleId { get; }
    string? Username { get; }
    int RoleLevel { get; }
    bool IsAuthenticated { get; }
}

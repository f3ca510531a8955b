/*
 * Turns the current request's claims back into the caller's id, role id, username and role level.
 * With no request or no token, each of these returns null, 0 or false.
 */
using System.Security.Claims;

namespace Distribution.Infra.Authorization;

/// <summary>
/// Reads the caller back from the claims that JwtTokenService put into the request's token.
/// </summary>
public class CurrentUserService : ICurrentUserService
{
    private readonly IHttpContextAccessor _accessor;

    public CurrentUserService(IHttpContextAccessor accessor) => _accessor = accessor;

    private ClaimsPrincipal? User => _accessor.HttpContext?.User;

    public Guid? UserId => Guid.TryParse(User?.FindFirstValue(ClaimTypes.NameIdentifier), out var id) ? id : null;

    public Guid? RoleId => Guid.TryParse(User?.FindFirstValue(JwtTokenService.RoleIdClaim), out var id) ? id : null;

    public string? Username => User?.FindFirstValue(ClaimTypes.Name);

    /// <summary>
    /// 0 when the claim is missing or is not a whole number, which is below every seeded role
    /// level.
    /// </summary>
    public int RoleLevel => int.TryParse(User?.FindFirstValue(JwtTokenService.RoleLevelClaim), out var level) ? level : 0;

    public bool IsAuthenticated => User?.Identity?.IsAuthenticated == true;
}

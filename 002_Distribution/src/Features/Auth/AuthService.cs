/*
 * Checks login credentials. It looks up the user by username, rejects missing or inactive users,
 * and verifies the password against the stored hash with ASP.NET Core Identity's PasswordHasher.
 * On success it issues a token through the token service. Every rejection returns null, so callers
 * cannot tell which check failed.
 */
using Distribution.Features.User;
using Distribution.Infra.Authorization;
using Microsoft.AspNetCore.Identity;

namespace Distribution.Features.Auth;

public class AuthService
{
    private IUserRepository   _userRepo;
    private IJwtTokenService  _tokenService;

    readonly PasswordHasher<Models.User> _hasher = new();

    public AuthService(IUserRepository userRepo, IJwtTokenService tokenService)
    {
        _userRepo       = userRepo;
        _tokenService   = tokenService;
    }

    public async Task<LoginResponse?> LoginAsync(LoginRequest request)
    {
        var user = await _userRepo.GetByUsernameAsync(request.Username);

        if (user == null || !user.IsActive)
            return null;

        var result = _hasher.VerifyHashedPassword(user, user.PasswordHash, request.Password);

        // Only Failed rejects the login; SuccessRehashNeeded still logs the user in, and the
        // stored hash is not rewritten here.
        if (result == PasswordVerificationResult.Failed)
            return null;

        var token = _tokenService.GenerateToken(user);
        return new LoginResponse(token, user.Id, user.Username, user.Role?.Name ?? string.Empty);
    }
}

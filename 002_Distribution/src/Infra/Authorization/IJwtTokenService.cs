/*
 * Produces a token string from a User entity, and that user is its only input.
 */
using Distribution.Models;

namespace Distribution.Infra.Authorization;

public interface IJwtTokenService
{
    string GenerateToken(User user);
}

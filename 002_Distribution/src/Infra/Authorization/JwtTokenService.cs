/*
 * Builds a signed bearer token from a user: four claims, the configured issuer and audience,
 * HMAC-SHA256 over the UTF-8 bytes of Jwt:Key, and an expiry eight hours after issue.
 */
using System.Security.Claims;
using System.Text;
using Distribution.Models;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

namespace Distribution.Infra.Authorization;

/// <summary>
/// Signs the bearer token with the Jwt:Key, Jwt:Issuer and Jwt:Audience settings. The token carries
/// the user's id, username, role id and role level, which CurrentUserService reads back.
/// </summary>
public class JwtTokenService : IJwtTokenService
{
    public const string RoleIdClaim = "role_id";
    public const string RoleLevelClaim = "role_level";
    private static readonly TimeSpan Lifetime = TimeSpan.FromHours(8);

    private readonly IConfiguration _configuration;

    public JwtTokenService(IConfiguration configuration) => _configuration = configuration;

    /// <summary>
    /// A missing Jwt:Key makes GetBytes throw. The method is static, so the same key can be built
    /// from configuration without a token service instance.
    /// </summary>
    public static SymmetricSecurityKey SigningKey(IConfiguration configuration)
        => new(Encoding.UTF8.GetBytes(configuration["Jwt:Key"]!));

    public string GenerateToken(User user)
    {
        // The role level is 0 when the user's Role was not loaded, so the role has to be loaded
        // first for role_level to carry the real level.
        var claims = new[]
        {
            new Claim(ClaimTypes.NameIdentifier, user.Id.ToString()),
            new Claim(ClaimTypes.Name, user.Username),
            new Claim(RoleIdClaim, user.FK_RoleId.ToString()),
            new Claim(RoleLevelClaim, (user.Role?.Level ?? 0).ToString())
        };

        return new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
        {
            Subject = new ClaimsIdentity(claims),
            Issuer = _configuration["Jwt:Issuer"],
            Audience = _configuration["Jwt:Audience"],
            Expires = DateTime.UtcNow.Add(Lifetime),
            SigningCredentials = new SigningCredentials(SigningKey(_configuration), SecurityAlgorithms.HmacSha256)
        });
    }
}

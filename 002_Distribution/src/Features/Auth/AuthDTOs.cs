/*
 * Login request and response records; RoleName is empty for a user without a role.
 */
namespace Distribution.Features.Auth;

public record LoginRequest(string Username, string Password);

public record LoginResponse(string Token, Guid UserId, string Username, string RoleName);

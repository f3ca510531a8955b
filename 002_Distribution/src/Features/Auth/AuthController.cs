/*
 * Exposes the login endpoint. It passes the credentials to AuthService and answers 200 with the
 * token payload, or 401 when the service returns null.
 */
using Microsoft.AspNetCore.Mvc;

namespace Distribution.Features.Auth;

[ApiController]
[Route("api/auth")]
public class AuthController : ControllerBase
{
    private readonly AuthService _service;

    public AuthController(AuthService service) => _service = service;

    [HttpPost("login")]
    public async Task<IActionResult> Login(LoginRequest request)
    {
        var result = await _service.LoginAsync(request);
        return result != null ? Ok(result) : Unauthorized();
    }
}

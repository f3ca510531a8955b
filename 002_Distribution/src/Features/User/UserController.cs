/*
 * Serves user management over HTTP under api/users and hands every action to UserService. Each
 * action needs an authenticated caller and also its own named policy. Results map to status codes
 * in two ways: a null result becomes 404, and a false boolean becomes 404 while true becomes 204.
 * Create returns 201 with a location that points back at GetById.
 */
using Distribution.Features.User;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Distribution.Features.User;

[ApiController]
[Route("api/users")]
[Authorize]
public class UserController(UserService service) : ControllerBase
{
    [HttpGet]
    [Authorize(Policy = "users.view")]
    public async Task<IActionResult> GetAll() => Ok(await service.GetAllAsync());

    /// <summary>
    /// The guid constraint means a path segment that is not a GUID never matches this route, so it
    /// is turned away before the service is called.
    /// </summary>
    [HttpGet("{id:guid}")]
    [Authorize(Policy = "users.view")]
    public async Task<IActionResult> GetById(Guid id)
    {
        var result = await service.GetByIdAsync(id);
        // A null result from the service means the user was not found, and it becomes 404.
        return result is null ? NotFound() : Ok(result);
    }

    [HttpPost]
    [Authorize(Policy = "users.create")]
    public async Task<IActionResult> Create(CreateUserRequest request, CancellationToken ct)
    {
        var result = await service.CreateAsync(request, ct);
        // The Location header is built from GetById's route, filled in with the Id of the newly
        // created user.
        return CreatedAtAction(nameof(GetById), new { id = result.Id }, result);
    }

    [HttpPut("{id:guid}")]
    [Authorize(Policy = "users.update")]
    public async Task<IActionResult> Update(Guid id, UpdateUserRequest request, CancellationToken ct)
    {
        var result = await service.UpdateAsync(id, request, ct);
        return result is null ? NotFound() : Ok(result);
    }

    /// <summary>
    /// Role assignment has its own route and policy, so a caller can be allowed to change roles
    /// without being allowed a general Update.
    /// </summary>
    [HttpPut("{id:guid}/role")]
    [Authorize(Policy = "users.assign_role")]
    public async Task<IActionResult> AssignRole(Guid id, AssignUserRoleRequest request, CancellationToken ct)
    {
        var result = await service.AssignRoleAsync(id, request, ct);
        return result is null ? NotFound() : Ok(result);
    }

    [HttpPut("{id:guid}/scope")]
    [Authorize(Policy = "users.assign_scope")]
    public async Task<IActionResult> AssignScope(Guid id, AssignUserScopeRequest request, CancellationToken ct)
    {
        var updated = await service.AssignScopeAsync(id, request, ct);
        // The scope call returns only a boolean, so success gives 204 with no body, unlike
        // AssignRole, which returns the updated user.
        return updated ? NoContent() : NotFound();
    }

    [HttpDelete("{id:guid}")]
    [Authorize(Policy = "users.deactivate")]
    public async Task<IActionResult> Deactivate(Guid id, CancellationToken ct)
    {
        var deactivated = await service.DeactivateAsync(id, ct);
        return deactivated ? NoContent() : NotFound();
    }
}

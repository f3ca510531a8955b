/*
 * Gives read-only HTTP access to roles and their permissions under api/roles. No action names a
 * policy, so any authenticated caller may use it, and a null from RoleService becomes 404.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Distribution.Features.Role;

[ApiController]
[Route("api/roles")]
[Authorize]
public class RoleController : ControllerBase
{
    private RoleService _service;

    public RoleController(RoleService service)
    {
        _service = service;
    }

    [HttpGet]
    public async Task<IActionResult> GetAll()
    {
        return Ok(await _service.GetAllAsync());
    }

    [HttpGet("{id:guid}")]
    public async Task<IActionResult> GetById(Guid id)
    {
        var result = await _service.GetByIdAsync(id);
        return result is not null
            ? Ok(result)
            : NotFound();
    }

    [HttpGet("{id:guid}/permissions")]
    public async Task<IActionResult> GetPermissions(Guid id)
    {
        var result = await _service.GetPermissionsAsync(id);
        // Null means the role is missing or inactive, while an active role with no permissions
        // gives 200 with an empty list.
        return result is not null
            ? Ok(result)
            : NotFound();
    }
}

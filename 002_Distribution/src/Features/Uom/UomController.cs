/*
 * Exposes units of measure over HTTP under api/uoms, passes each request to UomService and turns
 * its results into status codes. A null result from a read or update and a false delete result
 * become 404, and a successful create returns 201. Every action needs an authenticated caller plus
 * a policy from the items family, so a user with only items.view can read units but not change
 * them.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Distribution.Features.Uom;

[ApiController]
[Route("api/uoms")]
[Authorize]
public class UomController : ControllerBase
{
    private readonly UomService _service;

    public UomController(UomService service) => _service = service;

    [HttpGet]
    [Authorize(Policy = "items.view")]
    public async Task<IActionResult> GetAll() => Ok(await _service.GetAllAsync());

    [HttpGet("{id:guid}")]
    [Authorize(Policy = "items.view")]
    public async Task<IActionResult> GetById(Guid id)
    {
        var result = await _service.GetByIdAsync(id);
        return result is not null ? Ok(result) : NotFound();
    }

    [HttpPost]
    [Authorize(Policy = "items.create")]
    public async Task<IActionResult> Create(CreateUomRequest request, CancellationToken ct)
    {
        var result = await _service.CreateAsync(request, ct);
        // The 201 response carries a Location header built from GetById's route and the new Id.
        return CreatedAtAction(nameof(GetById), new { id = result.Id }, result);
    }

    [HttpPut("{id:guid}")]
    [Authorize(Policy = "items.update")]
    public async Task<IActionResult> Update(Guid id, UpdateUomRequest request, CancellationToken ct)
    {
        var result = await _service.UpdateAsync(id, request, ct);
        return result is not null ? Ok(result) : NotFound();
    }

    [HttpDelete("{id:guid}")]
    [Authorize(Policy = "items.delete")]
    public async Task<IActionResult> Delete(Guid id, CancellationToken ct)
    {
        var deleted = await _service.DeleteAsync(id, ct);
        return deleted ? NoContent() : NotFound();
    }
}

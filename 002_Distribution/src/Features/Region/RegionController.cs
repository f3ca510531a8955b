/*
 * Exposes region CRUD over HTTP under api/regions and hands each call to RegionService. Each
 * action needs an authenticated caller plus its own policy. A null from the service, or a false
 * from delete, becomes 404.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Distribution.Features.Region;

[ApiController]
[Route("api/regions")]
[Authorize]
public class RegionController : ControllerBase
{
    private RegionService _service;

    public RegionController(RegionService service)
    {
        _service = service;
    }

    [HttpGet]
    [Authorize(Policy = "regions.view")]
    public async Task<IActionResult> GetAll()
    {
        return Ok(await _service.GetAllAsync());
    }

    [HttpGet("{id:guid}")]
    [Authorize(Policy = "regions.view")]
    public async Task<IActionResult> GetById(Guid id)
    {
        var result = await _service.GetByIdAsync(id);
        // A null from the service covers any id it cannot return, so the client gets 404 rather
        // than an empty 200.
        return result is not null
            ? Ok(result)
            : NotFound();
    }

    [HttpPost]
    [Authorize(Policy = "regions.create")]
    public async Task<IActionResult> Create(CreateRegionRequest request, CancellationToken ct)
    {
        var result = await _service.CreateAsync(request, ct);
        // Replies 201 with a Location header built from GetById and the new Id, so the result must
        // carry the generated Id.
        return CreatedAtAction(nameof(GetById), new { id = result.Id }, result);
    }

    [HttpPut("{id:guid}")]
    [Authorize(Policy = "regions.update")]
    public async Task<IActionResult> Update(Guid id, UpdateRegionRequest request, CancellationToken ct)
    {
        var result = await _service.UpdateAsync(id, request, ct);
        return result is not null ? Ok(result) : NotFound();
    }

    [HttpDelete("{id:guid}")]
    [Authorize(Policy = "regions.delete")]
    public async Task<IActionResult> Delete(Guid id, CancellationToken ct)
    {
        var deleted = await _service.DeleteAsync(id, ct);
        return deleted ? NoContent() : NotFound();
    }
}

/*
 * Routes brand create, read, update and delete requests under api/brands to BrandService. Each
 * action needs an authenticated user plus its named policy. Service results become status codes:
 * null or false becomes 404, and create returns 201.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Distribution.Features.Brand;

[ApiController]
[Route("api/brands")]
[Authorize]
public class BrandController : ControllerBase
{
    private readonly BrandService _service;

    public BrandController(BrandService service) => _service = service;

    [HttpGet]
    [Authorize(Policy = "items.view")]
    public async Task<IActionResult> GetAll()
        => Ok(await _service.GetAllAsync());

    [HttpGet("{id:guid}")]
    [Authorize(Policy = "items.view")]
    public async Task<IActionResult> GetById(Guid id)
    {
        var result = await _service.GetByIdAsync(id);
        return result != null ? Ok(result) : NotFound();
    }

    [HttpPost]
    [Authorize(Policy = "items.create")]
    public async Task<IActionResult> Create(CreateBrandRequest request, CancellationToken ct)
    {
        var result = await _service.CreateAsync(request, ct);
        // CreatedAtAction builds the Location header from GetById's route, using the new brand's
        // id.
        return CreatedAtAction(nameof(GetById), new { id = result.Id }, result);
    }

    [HttpPut("{id:guid}")]
    [Authorize(Policy = "items.update")]
    public async Task<IActionResult> Update(Guid id, UpdateBrandRequest request, CancellationToken ct)
    {
        var result = await _service.UpdateAsync(id, request, ct);
        // The service also returns null for brands linked to an external ERP id, so those edits
        // also come back as 404.
        return result != null ? Ok(result) : NotFound();
    }

    [HttpDelete("{id:guid}")]
    [Authorize(Policy = "items.delete")]
    public async Task<IActionResult> Delete(Guid id, CancellationToken ct)
    {
        var deleted = await _service.DeleteAsync(id, ct);
        // False covers a brand that is missing, already inactive, ERP-linked or still used by
        // active items, and every one of these is reported as 404.
        return deleted ? NoContent() : NotFound();
    }
}

/*
 * Exposes item endpoints under api/items and forwards every call to ItemService. Each action needs
 * an authenticated caller plus its own policy. Service results become HTTP statuses: null or false
 * gives 404, a new item gives 201 pointing at GetById, and an InvalidOperationException during
 * creation gives 409.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;

namespace Distribution.Features.Item;

[ApiController]
[Route("api/items")]
[Authorize]
public class ItemController : ControllerBase
{
    private ItemService _service;
    public ItemController(ItemService service) => _service = service;

    /// <summary>
    /// Each filter is optional, so an omitted query value arrives as null and is passed on
    /// unchanged.
    /// </summary>
    [HttpGet]
    [Authorize(Policy = "items.view")]
    public async Task<IActionResult> GetAll([FromQuery] Guid? categoryId, [FromQuery] Guid? subCategoryId, [FromQuery] Guid? brandId) => Ok(await _service.GetAllAsync(categoryId, subCategoryId, brandId));

    /// <summary>
    /// The guid route constraint means a non-GUID segment never matches this action.
    /// </summary>
    [HttpGet("{id:guid}")]
    [Authorize(Policy = "items.view")]
    public async Task<IActionResult> GetById(Guid id)
    {
        var result = await _service.GetByIdAsync(id);
        return result is null ? NotFound() : Ok(result);
    }

    [HttpPost]
    [Authorize(Policy = "items.create")]
    public async Task<IActionResult> Create(CreateItemRequest request, CancellationToken ct)
    {
        try
        {
            var result = await _service.CreateAsync(request, ct);
            // The Location header is built from the GetById route using the new item's Id.
            return CreatedAtAction(nameof(GetById), new { id = result.Id }, result);
        }
        catch (InvalidOperationException ex)
        {
            // The exception message is returned to the client as the conflict body.
            return Conflict(new { message = ex.Message });
        }
    }

    [HttpPut("{id:guid}")]
    [Authorize(Policy = "items.update")]
    public async Task<IActionResult> Update(Guid id, UpdateItemRequest request, CancellationToken ct)
    {
        var result = await _service.UpdateAsync(id, request, ct);
        return result is null ? NotFound() : Ok(result);
    }

    [HttpDelete("{id:guid}")]
    [Authorize(Policy = "items.delete")]
    public async Task<IActionResult> Delete(Guid id, CancellationToken ct)
    {
        var deleted = await _service.DeleteAsync(id, ct);
        return deleted ? NoContent() : NotFound();
    }

    /// <summary>
    /// This uses the same items.update policy as Update, and a null service result again means 404.
    /// </summary>
    [HttpPut("{id:guid}/uom-conversions")]
    [Authorize(Policy = "items.update")]
    public async Task<IActionResult> ReplaceConversions(Guid id, ReplaceConversionsRequest request, CancellationToken ct)
    {
        var result = await _service.ReplaceConversionsAsync(id, request, ct);
        return result is null ? NotFound() : Ok(result);
    }
}

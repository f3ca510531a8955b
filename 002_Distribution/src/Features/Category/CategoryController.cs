/*
 * Exposes category and subcategory create, read, update and delete over HTTP and turns each
 * CategoryService result into a status code. Every action needs an authenticated caller, from the
 * class-level Authorize attribute, plus the categories.* policy for its operation. Subcategory
 * actions reuse those same category policies. A null or false result from the service becomes 404.
 */
using Distribution.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Distribution.Features.Category;

[ApiController]
[Authorize]
public class CategoryController : ControllerBase
{
    /// <summary>
    /// Every action delegates to this service and only maps what it returns to an HTTP response.
    /// </summary>
    private readonly CategoryService _service;

    public CategoryController(CategoryService service) => _service = service;

    // GET api/categories
    [HttpGet("api/categories")]
    [Authorize(Policy = "categories.view")]
    public async Task<IActionResult> GetAll()
        => Ok(await _service.GetAllAsync());

    // GET api/categories/{id}
    [HttpGet("api/categories/{id:guid}")]
    [Authorize(Policy = "categories.view")]
    public async Task<IActionResult> GetById(Guid id)
    {
        // The {id:guid} route constraint means a non-GUID id never reaches this action; a null
        // result from the service becomes 404.
        var result = await _service.GetByIdAsync(id);
        return result is null ? NotFound() : Ok(result);
    }

    // POST api/categories
    [HttpPost("api/categories")]
    [Authorize(Policy = "categories.create")]
    public async Task<IActionResult> Create(CreateCategoryRequest request, CancellationToken ct)
    {
        var result = await _service.CreateAsync(request, ct);
        // Responds 201 with the created body and a Location header built from the GetById route
        // and the new Id.
        return CreatedAtAction(nameof(GetById), new { id = result.Id }, result);
    }

    // PUT api/categories/{id}
    [HttpPut("api/categories/{id:guid}")]
    [Authorize(Policy = "categories.update")]
    public async Task<IActionResult> Update(Guid id, UpdateCategoryRequest request, CancellationToken ct)
    {
        var result = await _service.UpdateAsync(id, request, ct);
        return result is null ? NotFound() : Ok(result);
    }

    // DELETE api/categories/{id}
    [HttpDelete("api/categories/{id:guid}")]
    [Authorize(Policy = "categories.delete")]
    public async Task<IActionResult> Delete(Guid id, CancellationToken ct)
    {
        var deleted = await _service.DeleteAsync(id, ct);
        // true becomes 204 with no body; false becomes 404.
        return deleted ? NoContent() : NotFound();
    }

    // POST api/categories/{categoryId}/subcategories
    [HttpPost("api/categories/{categoryId:guid}/subcategories")]
    [Authorize(Policy = "categories.create")]
    public async Task<IActionResult> CreateSubCategory(Guid categoryId, CreateSubCategoryRequest request, CancellationToken ct)
    {
        // Unlike Create, a new subcategory is answered with 200 rather than 201, and a null result
        // becomes 404.
        var result = await _service.CreateSubCategoryAsync(categoryId, request, ct);
        return result is null ? NotFound() : Ok(result);
    }

    // PUT api/subcategories/{id}
    [HttpPut("api/subcategories/{id:guid}")]
    [Authorize(Policy = "categories.update")]
    public async Task<IActionResult> UpdateSubCategory(Guid id, UpdateSubCategoryRequest request, CancellationToken ct)
    {
        // Subcategories are addressed by their own id under api/subcategories, not under the
        // parent category's route.
        var result = await _service.UpdateSubCategoryAsync(id, request, ct);
        return result is null ? NotFound() : Ok(result);
    }

    // DELETE api/subcategories/{id}
    [HttpDelete("api/subcategories/{id:guid}")]
    [Authorize(Policy = "categories.delete")]
    public async Task<IActionResult> DeleteSubCategory(Guid id, CancellationToken ct)
    {
        var deleted = await _service.DeleteSubCategoryAsync(id, ct);
        return deleted ? NoContent() : NotFound();
    }
}

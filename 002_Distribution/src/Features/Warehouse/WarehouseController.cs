/*
 * Exposes warehouse CRUD under api/warehouses by passing each request straight to the injected
 * WarehouseService and turning its results into HTTP status codes. A null result from a lookup or
 * update, or false from a delete, becomes 404.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Distribution.Models;

namespace Distribution.Features.Warehouse
{
    /// <summary>
    /// The class-level Authorize requires an authenticated caller, and each action adds its own
    /// named policy on top, so both checks must pass.
    /// </summary>
    [ApiController]
    [Route("api/warehouses")]
    [Authorize]
    public class WarehouseController : ControllerBase
    {
        private readonly WarehouseService _service;

        public WarehouseController(WarehouseService service) => _service = service;

        [HttpGet]
        [Authorize(Policy = "warehouses.view")]
        public async Task<IActionResult> GetAll() => Ok(await _service.GetAllAsync());

        /// <summary>
        /// The guid constraint keeps a segment that is not a GUID from reaching this action, and
        /// routing answers 404 for it instead.
        /// </summary>
        [HttpGet("{id:guid}")]
        [Authorize(Policy = "warehouses.view")]
        public async Task<IActionResult> GetById(Guid id)
        {
            var result = await _service.GetByIdAsync(id);
            return result is not null ? Ok(result) : NotFound();
        }

        [HttpPost]
        [Authorize(Policy = "warehouses.create")]
        public async Task<IActionResult> Create(CreateWarehouseRequest request, CancellationToken ct)
        {
            var result = await _service.CreateAsync(request, ct);
            // Returns 201 with a Location header built from GetById's route and the new Id, so
            // GetById's name and route must stay in step with this call.
            return CreatedAtAction(nameof(GetById), new { id = result.Id }, result);
        }

        [HttpPut("{id:guid}")]
        [Authorize(Policy = "warehouses.update")]
        public async Task<IActionResult> Update(Guid id, UpdateWarehouseRequest request, CancellationToken ct)
        {
            var result = await _service.UpdateAsync(id, request, ct);
            return result is not null ? Ok(result) : NotFound();
        }

        [HttpDelete("{id:guid}")]
        [Authorize(Policy = "warehouses.delete")]
        public async Task<IActionResult> Delete(Guid id, CancellationToken ct)
        {
            var deleted = await _service.DeleteAsync(id, ct);
            return deleted ? NoContent() : NotFound();
        }
    }
}

/*
 * Exposes create, read, update and delete HTTP endpoints for stores under api/stores and hands
 * each one to StoreService, turning its results into status codes. The class-level Authorize
 * requires an authenticated caller, and each action also requires its own named policy.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Distribution.Features.Store
{
    [ApiController]
    [Route("api/stores")]
    [Authorize]
    public class StoreController(StoreService service) : ControllerBase
    {
        [HttpGet]
        [Authorize(Policy = "stores.view")]
        public async Task<IActionResult> GetAll() => Ok(await service.GetAllAsync());

        /// <summary>
        /// The guid route constraint means a non-Guid id never matches this action, so the caller
        /// gets a routing 404 before the service is called.
        /// </summary>
        [HttpGet("{id:guid}")]
        [Authorize(Policy = "stores.view")]
        public async Task<IActionResult> GetById(Guid id)
        {
            var result = await service.GetByIdAsync(id);
            // A null from the service means no store has that id.
            return result is null ? NotFound() : Ok(result);
        }

        [HttpPost]
        [Authorize(Policy = "stores.create")]
        public async Task<IActionResult> Create(CreateStoreRequest request, CancellationToken ct)
        {
            var result = await service.CreateAsync(request, ct);
            // CreatedAtAction returns 201 with a Location header built from GetById's route using
            // the new Id.
            return CreatedAtAction(nameof(GetById), new { id = result.Id }, result);
        }

        [HttpPut("{id:guid}")]
        [Authorize(Policy = "stores.update")]
        public async Task<IActionResult> Update(
            Guid id,
            UpdateStoreRequest request,
            CancellationToken ct
        )
        {
            var result = await service.UpdateAsync(id, request, ct);
            return result is null ? NotFound() : Ok(result);
        }

        [HttpDelete("{id:guid}")]
        [Authorize(Policy = "stores.delete")]
        public async Task<IActionResult> Delete(Guid id, CancellationToken ct)
        {
            var deleted = await service.DeleteAsync(id, ct);
            // DeleteAsync reports false when nothing was deleted, which becomes 404.
            return deleted ? NoContent() : NotFound();
        }
    }
}

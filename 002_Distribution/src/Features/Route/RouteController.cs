/*
 * Exposes routes over HTTP under api/routes, with each action handing its input to RouteService
 * and turning the result into a status code. A null or false result from the service becomes 404,
 * and a create returns 201 with a Location that points at GetById. Every action needs an
 * authenticated caller, and each action also needs its own routes.* policy.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Distribution.Features.Route;

namespace Distribution.Features.Route
{
    [ApiController]
    [Route("api/routes")]
    [Authorize]
    public class RouteController(RouteService service) : ControllerBase
    {
        [HttpGet]
        [Authorize(Policy = "routes.view")]
        public async Task<IActionResult> GetAll() => Ok(await service.GetAllAsync());

        /// <summary>
        /// The guid constraint keeps a non-GUID id from reaching this action, so routing rejects it
        /// before the service is called.
        /// </summary>
        [HttpGet("{id:guid}")]
        [Authorize(Policy = "routes.view")]
        public async Task<IActionResult> GetById(Guid id) =>
            (await service.GetByIdAsync(id)) is { } result ? Ok(result) : NotFound();

        [HttpPost]
        [Authorize(Policy = "routes.create")]
        public async Task<IActionResult> Create(CreateRouteRequest request, CancellationToken ct)
        {
            var result = await service.CreateAsync(request, ct);
            // CreatedAtAction builds the Location header from GetById's route and the new Id, so
            // any change to GetById's route also changes that header.
            return CreatedAtAction(nameof(GetById), new { id = result.Id }, result);
        }

        [HttpPut("{id:guid}")]
        [Authorize(Policy = "routes.update")]
        public async Task<IActionResult> Update(Guid id, UpdateRouteRequest request, CancellationToken ct) =>
            (await service.UpdateAsync(id, request, ct)) is { } result ? Ok(result) : NotFound();

        [HttpDelete("{id:guid}")]
        [Authorize(Policy = "routes.delete")]
        public async Task<IActionResult> Delete(Guid id, CancellationToken ct) =>
            await service.DeleteAsync(id, ct) ? NoContent() : NotFound();
    }

    /// <summary>
    /// The two request shapes are identical and hold no id; on update the id comes only from the
    /// URL segment.
    /// </summary>
    public record CreateRouteRequest(Guid RegionId, string RouteName, string StartPoint, string EndPoint, decimal Length);
    public record UpdateRouteRequest(Guid RegionId, string RouteName, string StartPoint, string EndPoint, decimal Length);
}

/*
 * Exposes four POST endpoints under api/sync. Each one passes its request payload and the
 * request's cancellation token to the matching SyncService method and wraps the result in a 200 OK
 * response. This controller produces no other status code, so any failure comes back from the
 * service as an exception.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Distribution.Features.Sync;

[ApiController]
[Route("api/sync")]
[Authorize(Policy = "items.create")]
public class SyncController : ControllerBase
{
    private SyncService service;
    public SyncController(SyncService service) => this.service = service;

    [HttpPost("uoms")]
    public async Task<IActionResult> SyncUoms(SyncUomsPayload payload, CancellationToken ct)
        => Ok(await service.SyncUomsAsync(payload, ct));

    [HttpPost("categories")]
    public async Task<IActionResult> SyncCategories(SyncCategoriesPayload payload, CancellationToken ct)
        => Ok(await service.SyncCategoriesAsync(payload, ct));

    [HttpPost("brands")]
    public async Task<IActionResult> SyncBrands(SyncBrandsPayload payload, CancellationToken ct)
        => Ok(await service.SyncBrandsAsync(payload, ct));

    [HttpPost("items")]
    public async Task<IActionResult> SyncItems(SyncItemsPayload payload, CancellationToken ct)
        => Ok(await service.SyncItemsAsync(payload, ct));
}

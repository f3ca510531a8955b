/*
 * Serves the stock HTTP endpoints under api/stock to authenticated callers and hands each request
 * to StockService. The read endpoints pass their optional filters and paging values straight
 * through. The write endpoints first need a user id from ICurrentUserService and pass it on as the
 * acting user. For the writes, an InvalidOperationException from the service becomes a 400
 * response carrying its message, while any other exception leaves the action unhandled.
 */
using Distribution.Infra.Authorization;
using Distribution.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Distribution.Features.Stock;

[ApiController]
[Route("api/stock")]
[Authorize]
public class StockController : ControllerBase
{
    private readonly StockService _service;
    private readonly ICurrentUserService _currentUser;

    public StockController(StockService service, ICurrentUserService currentUser)
    {
        _service = service;
        _currentUser = currentUser;
    }

    [HttpGet("balances")]
    public async Task<IActionResult> GetBalances([FromQuery] Guid? locationId, [FromQuery] LocationType? locationType,
        [FromQuery] Guid? itemId, [FromQuery] int page = 1, [FromQuery] int pageSize = 20)
    {
        // The controller does not check page or pageSize, which default to 1 and 20, so any range
        // handling happens in the service.
        var result = await _service.GetBalancesAsync(locationId, locationType, itemId, page, pageSize);
        return Ok(result);
    }

    [HttpGet("balances/{itemId}/total")]
    public async Task<IActionResult> GetItemTotal(Guid itemId)
    {
        var result = await _service.GetItemTotalAsync(itemId);
        // A null result from the service becomes 404, and any other result is returned as 200.
        if (result == null) return NotFound();
        return Ok(result);
    }

    [HttpGet("movements")]
    public async Task<IActionResult> GetMovements([FromQuery] Guid? locationId, [FromQuery] Guid? itemId,
        [FromQuery] MovementType? type, [FromQuery] DateTime? from, [FromQuery] DateTime? to,
        [FromQuery] int page = 1, [FromQuery] int pageSize = 20)
    {
        // The from and to bounds are forwarded unchanged, with no check that from precedes to.
        var result = await _service.GetMovementsAsync(locationId, itemId, type, from, to, page, pageSize);
        return Ok(result);
    }

    [HttpPost("transfer")]
    public async Task<IActionResult> Transfer(TransferRequest request, CancellationToken ct)
    {
        // [Authorize] admits the request, but if no user id can be resolved the response is 401
        // and the service is never called.
        if (!_currentUser.UserId.HasValue) return Unauthorized();
        try
        {
            // Only InvalidOperationException is turned into a 400 with its message. The token is
            // passed on so the service can observe cancellation.
            var result = await _service.TransferAsync(request, _currentUser.UserId.Value, ct);
            return Ok(result);
        }
        catch (InvalidOperationException ex) { return BadRequest(ex.Message); }
    }

    [HttpPost("damage")]
    public async Task<IActionResult> RecordDamage(DamageRequest request, CancellationToken ct)
    {
        // This uses the same user-id guard and error mapping as Transfer.
        if (!_currentUser.UserId.HasValue) return Unauthorized();
        try
        {
            var result = await _service.RecordDamageAsync(request, _currentUser.UserId.Value, ct);
            return Ok(result);
        }
        catch (InvalidOperationException ex) { return BadRequest(ex.Message); }
    }

    [HttpPost("customer-return")]
    public async Task<IActionResult> RecordCustomerReturn(CustomerReturnRequest request, CancellationToken ct)
    {
        // This uses the same user-id guard and error mapping as Transfer.
        if (!_currentUser.UserId.HasValue) return Unauthorized();
        try
        {
            var result = await _service.RecordCustomerReturnAsync(request, _currentUser.UserId.Value, ct);
            return Ok(result);
        }
        catch (InvalidOperationException ex) { return BadRequest(ex.Message); }
    }

    [HttpPost("adjustment")]
    public async Task<IActionResult> Adjust(AdjustmentRequest request, CancellationToken ct)
    {
        // This uses the same user-id guard and error mapping as Transfer.
        if (!_currentUser.UserId.HasValue) return Unauthorized();
        try
        {
            var result = await _service.AdjustAsync(request, _currentUser.UserId.Value, ct);
            return Ok(result);
        }
        catch (InvalidOperationException ex) { return BadRequest(ex.Message); }
    }
}

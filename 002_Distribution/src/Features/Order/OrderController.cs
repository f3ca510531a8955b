/*
 * Exposes order endpoints under api/orders and hands all work to OrderService. The class-level
 * Authorize demands an authenticated user, and each action adds its own policy on top of that. A
 * null result from the service is mapped differently per action. Lookups by id and updates turn it
 * into 404. Store lookups and creation turn it into 403.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Distribution.Features.Order;

[ApiController]
[Route("api/orders")]
[Authorize]
public class OrderController : ControllerBase
{
    private readonly OrderService _service;

    public OrderController(OrderService service) => _service = service;

    [HttpGet]
    [Authorize(Policy = "orders.view")]
    public async Task<IActionResult> GetAll()
        => Ok(await _service.GetAllAsync());

    [HttpGet("{id:guid}")]
    [Authorize(Policy = "orders.view")]
    public async Task<IActionResult> GetById(Guid id)
    {
        var result = await _service.GetByIdAsync(id);
        return result != null ? Ok(result) : NotFound();
    }

    [HttpGet("store/{storeId:guid}")]
    [Authorize(Policy = "orders.view")]
    public async Task<IActionResult> GetByStore(Guid storeId)
    {
        var result = await _service.GetByStoreIdAsync(storeId);
        // Null here becomes 403 rather than 404, unlike GetById.
        return result != null ? Ok(result) : Forbid();
    }

    [HttpPost]
    [Authorize(Policy = "orders.create")]
    public async Task<IActionResult> Create(CreateOrderRequest request, CancellationToken ct)
    {
        var result = await _service.CreateAsync(request, ct);
        // On success, the Location header points at GetById with the new order's id, and the body
        // carries the created order.
        return result != null ? CreatedAtAction(nameof(GetById), new { id = result.Id }, result) : Forbid();
    }

    [HttpPut("{id:guid}")]
    [Authorize(Policy = "orders.update")]
    public async Task<IActionResult> Update(Guid id, UpdateOrderRequest request, CancellationToken ct)
    {
        var result = await _service.UpdateAsync(id, request, ct);
        return result != null ? Ok(result) : NotFound();
    }

    [HttpDelete("{id:guid}")]
    [Authorize(Policy = "orders.delete")]
    public async Task<IActionResult> Delete(Guid id, CancellationToken ct)
    {
        var deleted = await _service.DeleteAsync(id, ct);
        // Only a false result maps to 404, and a successful delete returns 204 with no body.
        return deleted ? NoContent() : NotFound();
    }
}

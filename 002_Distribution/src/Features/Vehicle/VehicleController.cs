/*
 * Serves vehicle CRUD under api/vehicles, with each action gated by its own policy and passed to
 * VehicleService. Missing or inactive vehicles come back from the service as null or false, which
 * both become 404. The three records are the request and response shapes for the API.
 */
using Distribution.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Distribution.Features.Vehicle;

[ApiController]
[Route("api/vehicles")]
[Authorize]
public class VehicleController(VehicleService service) : ControllerBase
{
    [HttpGet]
    [Authorize(Policy = "vehicles.view")]
    public async Task<IActionResult> GetAll() => Ok(await service.GetAllAsync());

    [HttpGet("{id:guid}")]
    [Authorize(Policy = "vehicles.view")]
    public async Task<IActionResult> GetById(Guid id)
    {
        var result = await service.GetByIdAsync(id);
        return result is null ? NotFound() : Ok(result);
    }

    [HttpPost]
    [Authorize(Policy = "vehicles.create")]
    public async Task<IActionResult> Create(CreateVehicleRequest request, CancellationToken ct)
    {
        var result = await service.CreateAsync(request, ct);
        // The 201 response's location targets GetById, using the Id the service returns after
        // saving.
        return CreatedAtAction(nameof(GetById), new { id = result.Id }, result);
    }

    [HttpPut("{id:guid}")]
    [Authorize(Policy = "vehicles.update")]
    public async Task<IActionResult> Update(Guid id, UpdateVehicleRequest request, CancellationToken ct)
    {
        var result = await service.UpdateAsync(id, request, ct);
        return result is null ? NotFound() : Ok(result);
    }

    [HttpDelete("{id:guid}")]
    [Authorize(Policy = "vehicles.delete")]
    public async Task<IActionResult> Delete(Guid id, CancellationToken ct)
    {
        var deleted = await service.DeleteAsync(id, ct);
        // Delete is soft: the repository clears IsActive. A vehicle that is already inactive gives
        // false, so a repeated DELETE returns 404.
        return deleted ? NoContent() : NotFound();
    }
}

public record CreateVehicleRequest(string RegNumber, string NumberPlate, VehicleType Type);
/// <summary>
/// This has the same fields as the create request, so an update replaces all three values and does
/// not patch just some of them.
/// </summary>
public record UpdateVehicleRequest(string RegNumber, string NumberPlate, VehicleType Type);
public record VehicleResponse(Guid Id, string RegNumber, string NumberPlate, VehicleType Type, bool IsActive, DateTime CreatedAt);

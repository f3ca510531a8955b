/*
 * Request and response shapes for creating, renaming and reading units.
 */
namespace Distribution.Features.Uom;

public record CreateUomRequest(string Name);
public record UpdateUomRequest(string Name);
public record UomResponse(Guid Id, string Name, bool IsActive, DateTime CreatedAt);

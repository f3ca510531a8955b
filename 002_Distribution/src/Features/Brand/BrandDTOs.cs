/*
 * Brand input and output records; responses echo the entity's active flag and creation time.
 */
namespace Distribution.Features.Brand;

public record CreateBrandRequest(string Name);

public record UpdateBrandRequest(string Name);

public record BrandResponse(Guid Id, string Name, bool IsActive, DateTime CreatedAt);

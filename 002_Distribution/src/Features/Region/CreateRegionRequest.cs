/*
 * Input for creating a region, supplying only its name.
 */
namespace Distribution.Features.Region;

public record CreateRegionRequest(string Name);

/*
 * Input for renaming a region; the name is its only field.
 */
namespace Distribution.Features.Region;

public record UpdateRegionRequest(string Name);

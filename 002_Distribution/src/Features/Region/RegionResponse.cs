/*
 * Region data returned to callers, including its active flag and creation time.
 */
using System;

namespace Distribution.Features.Region;

public record RegionResponse(Guid Id, string Name, bool IsActive, DateTime CreatedAt);

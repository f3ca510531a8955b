namespace Distribution.Features.Category;

// ── Category ──────────────────────────────────────────────────────────────────

public record CreateCategoryRequest(string Name);

/// <summary>
/// Only the name can be changed on an existing category.
/// </summary>
public record UpdateCategoryRequest(string Name);

/// <summary>
/// Parent category comes from the route, not the body.
/// </summary>
public record CreateSubCategoryRequest(string Name);

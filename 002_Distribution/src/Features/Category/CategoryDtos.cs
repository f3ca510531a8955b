/*
 * Request and response records for the category endpoints: requests carry only a name, and the
 * full category response nests its subcategory list while the summary leaves it out.
 */
namespace Distribution.Features.Category;

public record CreateCategoryRequest(string Name);

public record UpdateCategoryRequest(string Name);

public record CreateSubCategoryRequest(string Name);

public record UpdateSubCategoryRequest(string Name);

public record SubCategoryResponse(Guid Id, string Name, bool IsActive, DateTime CreatedAt);

public record CategorySummaryResponse(Guid Id, string Name, bool IsActive, DateTime CreatedAt);

public record CategoryResponse(Guid Id, string Name, bool IsActive, DateTime CreatedAt, List<SubCategoryResponse> SubCategories);

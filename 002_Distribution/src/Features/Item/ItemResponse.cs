/*
 * Defines two immutable item response shapes: a compact summary and a detail form that adds a
 * description and conversion entries.
 */
using Distribution.Models;

namespace Distribution.Features.Item;

/// <summary>
/// Subcategory, brand and sale price are nullable; category and base Uom names are declared
/// non-nullable.
/// </summary>
public record ItemSummaryResponse(
    Guid Id,
    string Sku,
    string Name,
    Guid CategoryId,
    string CategoryName,
    Guid? SubCategoryId,
    string? SubCategoryName,
    Guid? BrandId,
    string? BrandName,
    Guid BaseUomId,
    string BaseUomName,
    decimal? SalePrice,
    SyncSource SyncSource,
    bool IsActive,
    DateTime CreatedAt);

/// <summary>
/// Carries every summary field plus Description and Conversions, but shares no base type, so new
/// fields must be added to both records.
/// </summary>
public record ItemDetailResponse(
    Guid Id,
    string Sku,
    string Name,
    string? Description,
    Guid CategoryId,
    string CategoryName,
    Guid? SubCategoryId,
    string? SubCategoryName,
    Guid? BrandId,
    string? BrandName,
    Guid BaseUomId,
    string BaseUomName,
    decimal? SalePrice,
    SyncSource SyncSource,
    bool IsActive,
    DateTime CreatedAt,
    List<UomConversionResponse> Conversions
);

/*
 * Request payloads for creating an item, updating it, and replacing its whole list of unit
 * conversions.
 */
namespace Distribution.Features.Item;

public record CreateItemRequest(
    string Sku,
    string Name,
    string? Description,
    Guid CategoryId,
    Guid? SubCategoryId,
    Guid? BrandId,
    Guid BaseUomId,
    decimal? SalePrice,
    List<UomConversionRequest> Conversions);

/// <summary>
/// Carries no Sku or conversions; conversions are sent separately through
/// ReplaceConversionsRequest.
/// </summary>
public record UpdateItemRequest(
    string Name,
    string? Description,
    Guid CategoryId,
    Guid? SubCategoryId,
    Guid? BrandId,
    Guid BaseUomId,
    decimal? SalePrice);

public record ReplaceConversionsRequest(List<UomConversionRequest> Conversions);

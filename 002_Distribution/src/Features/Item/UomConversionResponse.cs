/*
 * Read shape of one unit conversion, pairing each unit id with its display name.
 */
namespace Distribution.Features.Item;

public record UomConversionResponse(
    Guid Id,
    Guid FromUomId, string FromUomName,
    Guid ToUomId, string ToUomName,
    decimal Factor);

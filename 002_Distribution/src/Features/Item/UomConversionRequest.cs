/*
 * Request shape that pairs a FromUomId and a ToUomId with a decimal Factor.
 */
namespace Distribution.Features.Item;

public record UomConversionRequest(
    Guid FromUomId,
    Guid ToUomId,
    decimal Factor
);

/*
 * Tells buyer from seller addresses; Buyer is 0, the default value.
 */
namespace NorviVia.Common.ERechnung.Abstractions.Schema;

public enum AddressType
{
    Buyer = 0,
    Seller = 1
}

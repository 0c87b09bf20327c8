/*
 * Selects buyer or seller for the creator's TryGetAddress lookups.
 */
namespace NorviVia.Erechnung.Schema
{
	public enum AddressType
	{
		Buyer,

		Seller
	}
}

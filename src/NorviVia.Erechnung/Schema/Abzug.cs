/*
 * Two values, Netto and Brutto, numbered 0 and 1 by default.
 */
namespace NorviVia.Erechnung.Schema
{
	public enum Abzug
	{
		Netto,
		Brutto
	}
}

/*
 * Two-valued enum; Netto is 0 and therefore the default value.
 */
namespace NorviVia.Common.ERechnung.Abstractions.Schema;

public enum Abzug
{
    Netto = 0,
    Brutto = 1
}

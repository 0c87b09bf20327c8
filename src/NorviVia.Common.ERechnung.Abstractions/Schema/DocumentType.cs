/*
 * Document kinds; AdditionalPdf is 0, so an unset field reads as AdditionalPdf.
 */
namespace NorviVia.Common.ERechnung.Abstractions.Schema;

public enum DocumentType
{
    AdditionalPdf = 0,
    InvoicePdf = 1,
    PriceSalesCatalogueResponse = 2
}

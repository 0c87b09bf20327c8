/*
 * Adds seller and buyer tax registrations to a ZUGFeRD InvoiceDescriptor. VAT ids go in under
 * scheme VA with spaces removed and upper-cased, tax numbers go in under scheme FC unchanged, and
 * values that fail IsNotNullOrEmpty are skipped.
 */
using System;
using System.Linq;
using NorviVia.Common.Extensions;
using NorviVia.Erechnung.Schema;
using s2industries.ZUGFeRD;

namespace NorviVia.Erechnung.Creators
{
    /// <summary>
    /// Hilfsklasse für das extrahieren von Steuernmerkmale (USt-Ids).
    /// </summary>
    public static class InvoiceDescriptorHelper
    {
        public static void SetTaxRegistration(this InvoiceDescriptor desc, Address seller, Address buyer)
        {
            // Gegebenenfalls ein Hotfix aus den Einstellungen verwenden.
            // In Ausnahmefällen, die USt-Id beim Verkäufer und die Steuernr beim Käufer ausweisen.
            var sellerVatId = seller.ustid;
            var sellerFiscalId = seller.steuernr;

            // For buyers whose AddressId is listed in Main.Config.UstIdHotfixFuerKundenAddressIds,
            // the seller's two values swap roles: steuernr is registered as VA and ustid as FC.
            if (Main.Config.UstIdHotfixFuerKundenAddressIds.Contains(buyer.AddressId))
            {
                sellerVatId = seller.steuernr;
                sellerFiscalId = seller.ustid;
            }

            if (sellerVatId.IsNotNullOrEmpty())
            {
                // Normalising example: "de 12 34" becomes "DE1234". The buyer VAT id below is
                // treated the same way.
                desc.AddSellerTaxRegistration(sellerVatId.Replace(" ", "").ToUpperInvariant(), TaxRegistrationSchemeID.VA);
            }
            if (sellerFiscalId.IsNotNullOrEmpty())
            {
                desc.AddSellerTaxRegistration(sellerFiscalId, TaxRegistrationSchemeID.FC);
            }

            if (buyer.ustid.IsNotNullOrEmpty())
            {
                desc.AddBuyerTaxRegistration(buyer.ustid.Replace(" ", "").ToUpperInvariant(), TaxRegistrationSchemeID.VA);
            }
            if (buyer.steuernr.IsNotNullOrEmpty())
            {
                desc.AddBuyerTaxRegistration(buyer.steuernr, TaxRegistrationSchemeID.FC);
            }
        }
    }
}

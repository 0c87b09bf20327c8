/*
 * Turns an invoice's two header surcharges, its security retention and its grouped discount items
 * into ZUGFeRD trade allowance and charge entries on the descriptor, and sums allowances and
 * charges separately. Currency, tax type and tax category are looked up once through the injected
 * detectors and shared by every entry, and every entry uses the invoice's VAT percentage. The
 * header amounts are handled first, in a fixed order, and the discount items after them. Errors go
 * through the strict logger, which throws unless the config sets IgnoreError, so most checks below
 * end the call by default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Common.ERechnung.Abstractions.Extensions;
using NorviVia.Common.ERechnung.Abstractions.Schema;
using s2industries.ZUGFeRD;
using Microsoft.Extensions.Logging;

namespace NorviVia.Common.ERechnung
{
    public sealed class AllowanceAndChargeProcessor
    {
        /// <summary>
        /// Detectors that supply the currency and tax values attached to each entry.
        /// </summary>
        private readonly CurrencyCodeDetector _currencyCodeDetector;
        private readonly TaxInfoDetector _taxInfoDetector;
        /// <summary>
        /// Strict wrapper: LogError throws NotSupportedException unless the config ignores errors.
        /// </summary>
        private readonly ILogger _logger;

        public AllowanceAndChargeProcessor(CurrencyCodeDetector currencyCodeDetector, TaxInfoDetector taxInfoDetector, ERechnungConfig config, ILogger logger)
        {
            _currencyCodeDetector = currencyCodeDetector;
            _taxInfoDetector = taxInfoDetector;
            // Wrapping here makes every LogError in this class either stop processing or, with
            // IgnoreError, only log and continue.
            _logger = new StrictFoxProLogger(logger, config);
        }

        /// <summary>
        /// Gibt die Nachlässe und Aufschläge als Tupel zurück. Zuerst die Summe der Nachlässe, danach die der Aufschläge.
        /// </summary>
        public (decimal discounts, decimal charges) GetAndAddAllowanceAndCharge(Invoice invoice, InvoiceDescriptor desc, IEnumerable<InvoiceItem> positions)
        {
            var totalDiscount = 0m;
            var totalCharge = 0m;
            // These values are read once here and reused for every entry added below.
            var currencyCode = _currencyCodeDetector.GetCurrency(invoice);
            var taxType = _taxInfoDetector.TaxType(invoice);
            var taxCategory = _taxInfoDetector.TaxCategory(invoice);

            var nachlass1 = invoice.zadm1;
            // A non-zero amount needs a text; when the logger does not throw, the method stops
            // and returns the sums of what it has already added to the descriptor.
            if (Math.Abs(nachlass1) != default
                && invoice.zatext1.IsNullOrEmpty())
            {
                _logger.LogError("Es muss ein Text für den ersten Nachlass erfasst werden.");
                return (totalDiscount, totalCharge);
            }

            // A zero amount matches neither case, so it adds no entry. For example, zadm1 = -50
            // adds a 50 allowance on base zanetto1, and zadm1 = +50 adds a 50 charge.
            switch (nachlass1)
            {
                case var amount when amount < 0:
                    totalDiscount += Math.Abs(amount);
                    desc.AddTradeAllowanceCharge(true, invoice.zanetto1, currencyCode, Math.Abs(amount), invoice.zatext1, taxType, taxCategory, invoice.VatPercentage);
                    break;
                case var amount when amount > 0:
                    totalCharge += Math.Abs(amount);
                    desc.AddTradeAllowanceCharge(false, invoice.zanetto1, currencyCode, Math.Abs(amount), invoice.zatext1, taxType, taxCategory, invoice.VatPercentage);
                    break;
            }

            var nachlass2 = invoice.zadm2;
            if (Math.Abs(nachlass2) != default
                && invoice.zatext2.IsNullOrEmpty())
            {
                _logger.LogError("Es muss ein Text für den zweiten Nachlass erfasst werden.");
                return (totalDiscount, totalCharge);
            }

            switch (nachlass2)
            {
                case var amount when amount < 0:
                    totalDiscount += Math.Abs(amount);
                    desc.AddTradeAllowanceCharge(true, invoice.zanetto2, currencyCode, Math.Abs(amount), invoice.zatext2, taxType, taxCategory, invoice.VatPercentage);
                    break;
                case var amount when amount > 0:
                    totalCharge += Math.Abs(amount);
                    desc.AddTradeAllowanceCharge(false, invoice.zanetto2, currencyCode, Math.Abs(amount), invoice.zatext2, taxType, taxCategory, invoice.VatPercentage);
                    break;
            }

            // Sicherheitseinbehalt
            var si = invoice.sinetto;
            if (Math.Abs(si) != default
                && invoice.sitext.IsNullOrEmpty())
            {
                _logger.LogError("Es muss ein Text für den ersten Sicherheitseinbehalt erfasst werden.");
                return (totalDiscount, totalCharge);
            }

            // The retention uses nettoa1 as its base amount, while the two surcharges use their
            // own zanetto fields.
            switch (si)
            {
                case var amount when amount < 0:
                    totalDiscount += Math.Abs(amount);
                    desc.AddTradeAllowanceCharge(true, invoice.nettoa1, currencyCode, Math.Abs(amount), invoice.sitext, taxType, taxCategory, invoice.VatPercentage);
                    break;
                case var amount when amount > 0:
                    totalCharge += Math.Abs(amount);
                    desc.AddTradeAllowanceCharge(false, invoice.nettoa1, currencyCode, Math.Abs(amount), invoice.sitext, taxType, taxCategory, invoice.VatPercentage);
                    break;
            }

            // Only items flagged IsDiscount are used, in the order positions yields them. A "ZS"
            // item starts a group, and its TotalPrice is the base for the percentage items that
            // follow it.
            var allowances = positions.Where(p=> p.IsDiscount).ToArray();
            for (var index = 0; index < allowances.Length; index++)
            {
                var allowance = allowances[index];
                // If a group does not start with "ZS", an error is logged. When the logger lets it
                // pass, that item's TotalPrice still serves as the base.
                if (allowance.ItemType.Trim() != "ZS")
                {
                    _logger.LogError("Die Nachlasspositionen können nicht verarbeitet werden " + allowance.ItemNo + " " + allowance.ktext);
                }
                var discountsBrutto = allowance.TotalPrice;

                // Advancing index here consumes the discount items up to the next "ZS" header,
                // which starts the next group.
                while (index + 1 < allowances.Length && allowances[index + 1].ItemType?.Trim() != "ZS")
                {
                    var item = allowances[++index];

                    // The sign of the percentage zuschlagp decides allowance or charge; zero
                    // counts as a charge of 0. The amount is that percentage of the header's base.
                    var isDiscount = item.zuschlagp < decimal.Zero;
                    // The amount is rounded to two places, with midpoints going away from zero.
                    // For example, base 1000 and zuschlagp -3.5 give 3500 / 100 = 35.00 as an
                    // allowance. Base 333.33 and zuschlagp 1.5 give 4.99995, which rounds to a
                    // 5.00 charge.
                    var positionNachlass = Math.Round(Math.Abs(discountsBrutto * item.zuschlagp) / 100m, 2, MidpointRounding.AwayFromZero);
                    var nachlassText = item.ktext;

                    // When errors are ignored, the entry is still added below with the empty text.
                    if (nachlassText.IsNullOrEmpty())
                    {
                        _logger.LogError($"Es muss ein Text für den Positionsnachlass erfasst werden. (Posnr: {item.posnr})");
                    }

                    // Each entry reports the group header's TotalPrice as its base and the rounded
                    // percentage share as its amount.
                    desc.AddTradeAllowanceCharge(isDiscount, discountsBrutto, currencyCode, positionNachlass, nachlassText, taxType, taxCategory, invoice.VatPercentage);
                    if (isDiscount)
                    {
                        totalDiscount += positionNachlass;
                    }
                    else
                    {
                        totalCharge += positionNachlass;
                    }
                }
            }

            // The sums count only amounts that were also added to desc, so they match the
            // descriptor's new entries.
            return (totalDiscount, totalCharge);
        }
    }
}

// Stand-in for the s2industries.ZUGFeRD library (not served by any registry here), written from
// NorviVia.Common.ERechnung's calls. Writes an InvoiceDescriptor as a UN/CEFACT Cross Industry
// Invoice, in EN 16931's element order; empty optional elements are left out.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace s2industries.ZUGFeRD
{
    internal static class CiiWriter
    {
        private const string Rsm = "urn:un:unece:uncefact:data:standard:CrossIndustryInvoice:100";
        private const string Ram = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100";
        private const string Udt = "urn:un:unece:uncefact:data:standard:UnqualifiedDataType:100";
        private const string Qdt = "urn:un:unece:uncefact:data:standard:QualifiedDataType:100";

        public static void Write(InvoiceDescriptor d, Stream stream, Profile profile)
        {
            var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true };
            using (var w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartDocument();
                w.WriteStartElement("rsm", "CrossIndustryInvoice", Rsm);
                w.WriteAttributeString("xmlns", "qdt", null, Qdt);
                w.WriteAttributeString("xmlns", "ram", null, Ram);
                w.WriteAttributeString("xmlns", "udt", null, Udt);

                w.WriteStartElement("rsm", "ExchangedDocumentContext", Rsm);
                if (!string.IsNullOrEmpty(d.BusinessProcess))
                {
                    Start(w, "BusinessProcessSpecifiedDocumentContextParameter");
                    Text(w, "ID", d.BusinessProcess);
                    w.WriteEndElement();
                }
                Start(w, "GuidelineSpecifiedDocumentContextParameter");
                Text(w, "ID", profile == Profile.XRechnung
                    ? "urn:cen.eu:en16931:2017#compliant#urn:xeinkauf.de:kosit:xrechnung_3.0"
                    : "urn:cen.eu:en16931:2017");
                w.WriteEndElement();
                w.WriteEndElement();

                w.WriteStartElement("rsm", "ExchangedDocument", Rsm);
                Text(w, "ID", d.InvoiceNo);
                Text(w, "TypeCode", ((int)d.Type).ToString(CultureInfo.InvariantCulture));
                Date(w, "IssueDateTime", d.InvoiceDate);
                foreach (var note in d.Notes)
                {
                    Start(w, "IncludedNote");
                    Text(w, "Content", note);
                    w.WriteEndElement();
                }
                w.WriteEndElement();

                w.WriteStartElement("rsm", "SupplyChainTradeTransaction", Rsm);
                var lineId = 0;
                foreach (var item in d.TradeLineItems)
                {
                    WriteLineItem(w, item, ++lineId);
                }
                WriteAgreement(w, d);
                Start(w, "ApplicableHeaderTradeDelivery");
                w.WriteEndElement();
                WriteSettlement(w, d);
                w.WriteEndElement();

                w.WriteEndElement();
            }
        }

        private static void WriteLineItem(XmlWriter w, TradeLineItem item, int lineId)
        {
            Start(w, "IncludedSupplyChainTradeLineItem");
            Start(w, "AssociatedDocumentLineDocument");
            Text(w, "LineID", lineId.ToString(CultureInfo.InvariantCulture));
            w.WriteEndElement();

            Start(w, "SpecifiedTradeProduct");
            Text(w, "SellerAssignedID", item.SellerAssignedID);
            Text(w, "Name", item.Name);
            Text(w, "Description", item.Description);
            w.WriteEndElement();

            Start(w, "SpecifiedLineTradeAgreement");
            if (item.GrossUnitPrice.HasValue)
            {
                Start(w, "GrossPriceProductTradePrice");
                Text(w, "ChargeAmount", Price(item.GrossUnitPrice.Value));
                w.WriteEndElement();
            }
            Start(w, "NetPriceProductTradePrice");
            Text(w, "ChargeAmount", Price(item.NetUnitPrice));
            w.WriteEndElement();
            w.WriteEndElement();

            Start(w, "SpecifiedLineTradeDelivery");
            Start(w, "BilledQuantity");
            if (item.UnitCode != QuantityCodes.Unknown)
            {
                w.WriteAttributeString("unitCode", item.UnitCode.ToString());
            }
            w.WriteString(Math.Round(item.BilledQuantity, 4, MidpointRounding.AwayFromZero).ToString("0.####", CultureInfo.InvariantCulture));
            w.WriteEndElement();
            w.WriteEndElement();

            Start(w, "SpecifiedLineTradeSettlement");
            Start(w, "ApplicableTradeTax");
            Text(w, "TypeCode", item.TaxType.ToString());
            Text(w, "CategoryCode", Code(item.TaxCategoryCode));
            Text(w, "RateApplicablePercent", Amount(item.TaxPercent));
            w.WriteEndElement();
            foreach (var charge in item.TradeAllowanceCharges)
            {
                WriteAllowanceCharge(w, charge);
            }
            Start(w, "SpecifiedTradeSettlementLineMonetarySummation");
            Text(w, "LineTotalAmount", Amount(LineTotal(item)));
            w.WriteEndElement();
            w.WriteEndElement();

            w.WriteEndElement();
        }

        private static void WriteAgreement(XmlWriter w, InvoiceDescriptor d)
        {
            Start(w, "ApplicableHeaderTradeAgreement");
            Text(w, "BuyerReference", d.ReferenceOrderNo);
            WriteParty(w, "SellerTradeParty", d.Seller, d.SellerContact);
            WriteParty(w, "BuyerTradeParty", d.Buyer, null);
            if (!string.IsNullOrEmpty(d.OrderNo))
            {
                Start(w, "BuyerOrderReferencedDocument");
                Text(w, "IssuerAssignedID", d.OrderNo);
                w.WriteEndElement();
            }
            if (!string.IsNullOrEmpty(d.ContractReferencedDocument?.ID))
            {
                Start(w, "ContractReferencedDocument");
                Text(w, "IssuerAssignedID", d.ContractReferencedDocument.ID);
                w.WriteEndElement();
            }
            foreach (var doc in d.AdditionalReferencedDocuments)
            {
                Start(w, "AdditionalReferencedDocument");
                Text(w, "IssuerAssignedID", doc.ID);
                Text(w, "TypeCode", ((int)doc.TypeCode).ToString(CultureInfo.InvariantCulture));
                Text(w, "Name", doc.Name);
                if (doc.AttachmentBinaryObject != null)
                {
                    Start(w, "AttachmentBinaryObject");
                    w.WriteAttributeString("mimeCode", MimeCode(doc.Filename));
                    if (!string.IsNullOrEmpty(doc.Filename))
                    {
                        w.WriteAttributeString("filename", doc.Filename);
                    }
                    w.WriteString(Convert.ToBase64String(doc.AttachmentBinaryObject));
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            if (d.SpecifiedProcuringProject != null)
            {
                Start(w, "SpecifiedProcuringProject");
                Text(w, "ID", d.SpecifiedProcuringProject.ID);
                Text(w, "Name", d.SpecifiedProcuringProject.Name);
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        private static void WriteParty(XmlWriter w, string element, Party party, Contact contact)
        {
            if (party == null)
            {
                return;
            }

            Start(w, element);
            Text(w, "Name", party.Name);
            if (contact != null && new[] { contact.Name, contact.OrgUnit, contact.PhoneNo, contact.FaxNo, contact.EmailAddress }.Any(v => !string.IsNullOrEmpty(v)))
            {
                Start(w, "DefinedTradeContact");
                Text(w, "PersonName", contact.Name);
                Text(w, "DepartmentName", contact.OrgUnit);
                Wrapped(w, "TelephoneUniversalCommunication", "CompleteNumber", contact.PhoneNo);
                Wrapped(w, "FaxUniversalCommunication", "CompleteNumber", contact.FaxNo);
                Wrapped(w, "EmailURIUniversalCommunication", "URIID", contact.EmailAddress);
                w.WriteEndElement();
            }

            Start(w, "PostalTradeAddress");
            Text(w, "PostcodeCode", party.Postcode);
            Text(w, "LineOne", party.Street);
            Text(w, "CityName", party.City);
            if (Enum.IsDefined(typeof(CountryCodes), party.Country))
            {
                Text(w, "CountryID", party.Country.ToString());
            }
            w.WriteEndElement();

            if (!string.IsNullOrEmpty(party.ElectronicAddress))
            {
                Start(w, "URIUniversalCommunication");
                Start(w, "URIID");
                w.WriteAttributeString("schemeID", "EM"); // SMTP is the only scheme
                w.WriteString(party.ElectronicAddress);
                w.WriteEndElement();
                w.WriteEndElement();
            }

            foreach (var registration in party.TaxRegistrations.Where(r => !string.IsNullOrEmpty(r.No)))
            {
                Start(w, "SpecifiedTaxRegistration");
                Start(w, "ID");
                w.WriteAttributeString("schemeID", registration.SchemeID.ToString());
                w.WriteString(registration.No);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        private static void WriteSettlement(XmlWriter w, InvoiceDescriptor d)
        {
            Start(w, "ApplicableHeaderTradeSettlement");
            Text(w, "PaymentReference", d.PaymentReference);
            if (d.Currency != CurrencyCodes.Unknown)
            {
                Text(w, "InvoiceCurrencyCode", d.Currency.ToString());
            }

            if (d.PaymentMeansTypeCode.HasValue)
            {
                // One payment means per account, as each holds one creditor account.
                var accounts = d.CreditorBankAccounts.Count > 0 ? d.CreditorBankAccounts : new List<FinancialAccount> { new FinancialAccount() };
                foreach (var account in accounts)
                {
                    Start(w, "SpecifiedTradeSettlementPaymentMeans");
                    Text(w, "TypeCode", ((int)d.PaymentMeansTypeCode.Value).ToString(CultureInfo.InvariantCulture));
                    Text(w, "Information", d.PaymentMeansInformation);
                    Wrapped(w, "PayeePartyCreditorFinancialAccount", "IBANID", account.IBAN);
                    if (!string.IsNullOrEmpty(account.BIC) || !string.IsNullOrEmpty(account.BankName))
                    {
                        Start(w, "PayeeSpecifiedCreditorFinancialInstitution");
                        Text(w, "BICID", account.BIC);
                        Text(w, "Name", account.BankName);
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
            }

            // When no taxes were added to the descriptor, this stub derives the VAT breakdown from
            // the lines and the document-level allowances and charges; the s2industries.ZUGFeRD
            // writer writes only the taxes added to the descriptor and computes none.
            foreach (var tax in d.Taxes.Count > 0 ? d.Taxes : DeriveTaxes(d))
            {
                Start(w, "ApplicableTradeTax");
                Text(w, "CalculatedAmount", Amount(tax.TaxAmount));
                Text(w, "TypeCode", tax.TypeCode.ToString());
                Text(w, "BasisAmount", Amount(tax.BasisAmount));
                Text(w, "CategoryCode", Code(tax.CategoryCode));
                Text(w, "RateApplicablePercent", Amount(tax.Percent));
                w.WriteEndElement();
            }

            if (d.BillingPeriodStart.HasValue || d.BillingPeriodEnd.HasValue)
            {
                Start(w, "BillingSpecifiedPeriod");
                if (d.BillingPeriodStart.HasValue)
                {
                    Date(w, "StartDateTime", d.BillingPeriodStart.Value);
                }
                if (d.BillingPeriodEnd.HasValue)
                {
                    Date(w, "EndDateTime", d.BillingPeriodEnd.Value);
                }
                w.WriteEndElement();
            }

            foreach (var charge in d.TradeAllowanceCharges)
            {
                WriteAllowanceCharge(w, charge);
            }

            foreach (var terms in d.PaymentTerms)
            {
                Start(w, "SpecifiedTradePaymentTerms");
                Text(w, "Description", terms.Description);
                if (terms.DueDate.HasValue)
                {
                    Date(w, "DueDateDateTime", terms.DueDate.Value);
                }
                w.WriteEndElement();
            }

            Start(w, "SpecifiedTradeSettlementHeaderMonetarySummation");
            Text(w, "LineTotalAmount", Amount(d.LineTotalAmount));
            Text(w, "ChargeTotalAmount", Amount(d.ChargeTotalAmount));
            Text(w, "AllowanceTotalAmount", Amount(d.AllowanceTotalAmount));
            Text(w, "TaxBasisTotalAmount", Amount(d.TaxBasisAmount));
            if (d.TaxTotalAmount.HasValue)
            {
                Start(w, "TaxTotalAmount");
                if (d.Currency != CurrencyCodes.Unknown)
                {
                    w.WriteAttributeString("currencyID", d.Currency.ToString());
                }
                w.WriteString(Amount(d.TaxTotalAmount));
                w.WriteEndElement();
            }
            Text(w, "RoundingAmount", Amount(d.RoundingAmount));
            Text(w, "GrandTotalAmount", Amount(d.GrandTotalAmount));
            Text(w, "TotalPrepaidAmount", Amount(d.TotalPrepaidAmount));
            Text(w, "DuePayableAmount", Amount(d.DuePayableAmount));
            w.WriteEndElement();

            w.WriteEndElement();
        }

        private static void WriteAllowanceCharge(XmlWriter w, TradeAllowanceCharge charge)
        {
            Start(w, "SpecifiedTradeAllowanceCharge");
            Start(w, "ChargeIndicator");
            w.WriteElementString("udt", "Indicator", Udt, charge.ChargeIndicator ? "true" : "false");
            w.WriteEndElement();
            Text(w, "CalculationPercent", Amount(charge.CalculationPercent));
            Text(w, "BasisAmount", Amount(charge.BasisAmount));
            Text(w, "ActualAmount", Amount(charge.ActualAmount));
            Text(w, "Reason", charge.Reason);
            if (charge.Tax != null)
            {
                Start(w, "CategoryTradeTax");
                Text(w, "TypeCode", charge.Tax.TypeCode.ToString());
                Text(w, "CategoryCode", Code(charge.Tax.CategoryCode));
                Text(w, "RateApplicablePercent", Amount(charge.Tax.Percent));
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        /// <summary>
        /// EN 16931 needs a VAT breakdown: one entry per tax type, category and rate of the lines;
        /// the document-level allowances and charges of that tax lower or raise its basis.
        /// </summary>
        private static IEnumerable<Tax> DeriveTaxes(InvoiceDescriptor d)
        {
            return d.TradeLineItems
                .Select(i => (Type: i.TaxType, Category: i.TaxCategoryCode, Percent: i.TaxPercent, Amount: LineTotal(i)))
                .Concat(d.TradeAllowanceCharges.Select(c => (Type: c.Tax.TypeCode, Category: c.Tax.CategoryCode, c.Tax.Percent, Amount: c.ChargeIndicator ? c.ActualAmount : -c.ActualAmount)))
                .GroupBy(x => (x.Type, x.Category, x.Percent))
                .Select(g =>
                {
                    // For example, lines of 100.00 and 50.00 plus a document allowance of 10.00,
                    // all at S 19 %, form one group with a basis of 140.00. The tax is then 140.00
                    // × 19 / 100 = 26.60.
                    var basis = g.Sum(x => x.Amount);
                    return new Tax
                    {
                        TypeCode = g.Key.Type,
                        CategoryCode = g.Key.Category,
                        Percent = g.Key.Percent,
                        BasisAmount = basis,
                        TaxAmount = Math.Round(basis * g.Key.Percent / 100m, 2, MidpointRounding.AwayFromZero)
                    };
                });
        }

        private static decimal LineTotal(TradeLineItem item) =>
            item.LineTotalAmount ?? Math.Round(item.NetUnitPrice * item.BilledQuantity, 2, MidpointRounding.AwayFromZero);

        private static string Code(TaxCategoryCodes code) => code == TaxCategoryCodes.AE ? "AE" : code.ToString();

        private static string Amount(decimal? value) =>
            value.HasValue ? Math.Round(value.Value, 2, MidpointRounding.AwayFromZero).ToString("0.00", CultureInfo.InvariantCulture) : null;

        private static string Price(decimal value) =>
            Math.Round(value, 4, MidpointRounding.AwayFromZero).ToString("0.00##", CultureInfo.InvariantCulture);

        private static string MimeCode(string fileName)
        {
            switch (Path.GetExtension(fileName ?? "").ToLowerInvariant())
            {
                case ".pdf": return "application/pdf";
                case ".png": return "image/png";
                case ".jpg":
                case ".jpeg": return "image/jpeg";
                case ".csv": return "text/csv";
                case ".xlsx": return "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                case ".ods": return "application/vnd.oasis.opendocument.spreadsheet";
                case ".xml": return "application/xml";
                default: return "application/octet-stream";
            }
        }

        private static void Start(XmlWriter w, string name) => w.WriteStartElement("ram", name, Ram);

        /// <summary>Writes ram:name with the value; nothing when the value is empty.</summary>
        private static void Text(XmlWriter w, string name, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                w.WriteElementString("ram", name, Ram, value);
            }
        }

        /// <summary>Writes ram:outer/ram:inner with the value; nothing when the value is empty.</summary>
        private static void Wrapped(XmlWriter w, string outer, string inner, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                Start(w, outer);
                Text(w, inner, value);
                w.WriteEndElement();
            }
        }

        private static void Date(XmlWriter w, string name, DateTime date)
        {
            Start(w, name);
            w.WriteStartElement("udt", "DateTimeString", Udt);
            w.WriteAttributeString("format", "102");
            w.WriteString(date.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }
}

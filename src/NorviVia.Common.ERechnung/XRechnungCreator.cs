/*
 * Builds CII e-invoices with the ZUGFeRD library from EInvoiceData, one per distinct invoice
 * number, and writes each one to a randomly named XML file in the temp folder. CreateInvoices
 * drives the flow. CreateInvoice fills an InvoiceDescriptor from the invoice header, the first
 * project entry, the buyer and seller addresses, bank data and either one summary line or the item
 * lines. CreateMetadata wraps the descriptor, and SaveMetadataToFile writes it with the library,
 * reloads it, inserts a creator comment, copies TaxTotalAmount into CalculatedAmount and rewrites
 * it indented. AddDocumentsToInvoiceFile attaches documents to an already built descriptor and
 * writes the same file again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Common.ERechnung.Abstractions.Extensions;
using NorviVia.Common.ERechnung.Abstractions.Schema;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using s2industries.ZUGFeRD;

namespace NorviVia.Common.ERechnung
{
    /// <summary>
    /// One instance keeps its detectors, processor, config and logger for its whole lifetime,
    /// because every field is readonly, so all invoices it creates share them.
    /// </summary>
    public class XRechnungCreator
    {
        /// <summary>
        /// Helpers that turn invoice, item and address data into library codes and values; the
        /// constructors set each of them exactly once.
        /// </summary>
        private readonly CurrencyCodeDetector _currencyCodeDetector;
        private readonly CountryCodeDetector _countryCodeDetector;
        private readonly QuantityCodeDetector _quantityCodeDetector;
        private readonly AllowanceAndChargeProcessor _allowanceAndChargeProcessor;
        private readonly AddressDetector _addressDetector;
        private readonly TaxInfoDetector _taxInfoDetector;
        private readonly ERechnungConfig _config;
        /// <summary>
        /// Both full constructors wrap the caller's logger in a StrictFoxProLogger together with
        /// the config, so every log call in this class goes through that wrapper.
        /// </summary>
        private readonly ILogger _logger;

        /// <summary>
        /// Uses a default config and NullLogger.Instance, which the three-argument constructor then
        /// wraps like any other logger.
        /// </summary>
        public XRechnungCreator() : this(new ERechnungConfig(), NullLogger.Instance)
        {
        }

        public XRechnungCreator(ERechnungConfig config) : this(config, NullLogger.Instance)
        {
        }

        public XRechnungCreator(ERechnungConfig config, ILogger logger)
        {
            // The currency and tax detectors are created before the processor at the line below,
            // because the processor receives these same instances.
            _currencyCodeDetector = new CurrencyCodeDetector();
            _quantityCodeDetector = new QuantityCodeDetector();
            _countryCodeDetector = new CountryCodeDetector(config, logger);
            _taxInfoDetector = new TaxInfoDetector(config);
            _allowanceAndChargeProcessor = new AllowanceAndChargeProcessor(_currencyCodeDetector, _taxInfoDetector, config, logger);
            _addressDetector = new AddressDetector(config, logger);
            _config = config;
            _logger = new StrictFoxProLogger(logger, config);
        }

        /// <summary>
        /// for testing
        /// </summary>
        public XRechnungCreator(
            CurrencyCodeDetector currencyCodeDetector,
            CountryCodeDetector countryCodeDetector,
            QuantityCodeDetector quantityCodeDetector,
            TaxInfoDetector taxInfoDetector,
            AllowanceAndChargeProcessor allowanceAndChargeProcessor,
            AddressDetector addressDetector,
            ERechnungConfig config,
            ILogger logger)
        {
            // Every helper is taken as passed, so tests can replace each one; the processor here
            // is not tied to the passed currency and tax detectors.
            _currencyCodeDetector = currencyCodeDetector;
            _countryCodeDetector = countryCodeDetector;
            _quantityCodeDetector = quantityCodeDetector;
            _allowanceAndChargeProcessor = allowanceAndChargeProcessor;
            _addressDetector = addressDetector;
            _taxInfoDetector = taxInfoDetector;
            _config = config;
            _logger = new StrictFoxProLogger(logger, config);
        }

        /// <summary>
        /// Only PriceSalesCatalogueResponse has its own code. Every other value, including null,
        /// maps to ReferenceDocument.
        /// </summary>
        private AdditionalReferencedDocumentTypeCode MapTypeCode(DocumentType? type)
        {
            switch (type)
            {
                case DocumentType.PriceSalesCatalogueResponse:
                    return AdditionalReferencedDocumentTypeCode.PriceSalesCatalogueResponse;
                default:
                    return AdditionalReferencedDocumentTypeCode.ReferenceDocument;
            }
        }

        /// <summary>
        /// Creates one descriptor per distinct InvoiceNo and saves each one at once, because
        /// CreateMetadata gets a non-empty path. For example, invoice entries numbered 100, 100 and
        /// 101 give two results and two files. An empty Invoices list gives an empty result.
        /// </summary>
        public IEnumerable<IBaseMetadata> CreateInvoices(EInvoiceData data, MetadataType metadata, bool checkTaxIdFields)
        {
            var result = new List<IBaseMetadata>();
            // The distinct numbers are read lazily, while the foreach below runs, in the order of
            // their first appearance.
            var rechnrs = data.Invoices.Select(x => x.InvoiceNo).Distinct();
            foreach (var rechnr in rechnrs)
            {
                InvoiceDescriptor invoice = CreateInvoice(data, rechnr, checkTaxIdFields);
                // A random name in the temp folder, with the extension changed to .xml. The XML
                // is written to that .xml path.
                var file = Path.Combine(Path.GetTempPath(), Path.ChangeExtension(Path.GetRandomFileName(), "xml"));
                // GetFullPath gives an absolute path that is kept in the metadata, and
                // AddDocumentsToInvoiceFile later writes to it again.
                var metadataHolder = CreateMetadata(invoice, metadata, Path.GetFullPath(file));
                result.Add(metadataHolder);
            }

            return result;
        }

        /// <summary>
        /// Takes the first invoice entry with this number, so later entries with the same number
        /// are ignored; the item lines are still chosen by number. The descriptor is built step by
        /// step, and SetTotals comes last, after all lines and charges.
        /// </summary>
        private InvoiceDescriptor CreateInvoice(EInvoiceData document, decimal rechnr, bool checkTaxIdFields = true)
        {
            // rechnr comes from this same Invoices list in CreateInvoices, so First finds a match
            // there.
            var invoice = document.Invoices.First(x => x.InvoiceNo == rechnr);
            // Tax type and category are computed once and used for every line and for the
            // reverse-charge tax entry.
            TaxTypes taxType = _taxInfoDetector.TaxType(invoice);
            TaxCategoryCodes taxCategoryCode = _taxInfoDetector.TaxCategory(invoice);

            // Checked only when the config asks for it: a partial-payment invoice needs both
            // "deduct previous invoices" and "net" set, and any other combination is logged
            // together with the current settings.
            if (_config.PruefeAbschlagsRechnungsOptionen && invoice.GetIstAbschlagsrechnung())
            {
                if (!invoice.GetVorherigeAbschlagsrechnungenAbziehen() || !invoice.GetVorherigeAbschlagsrechnungenNetto())
                {
                    _logger.LogError(
                        "Bitte verwenden Sie für Abschlagsrechnungen ausschließlich die Option \"vorherige Rechnung abziehen\" mit der Option \"netto\".\n\n" +
                        "Aktuell ist folgende Einstellung aktiv\n" + invoice.GetAbschlagsrechnungenSettings());
                }
            }
            
            if (!invoice.belegdatumSpecified)
            {
                _logger.LogError("Es muss ein Belegdatum für die Rechnung angegeben werden.");
            }

            // The format "{0:F0}" writes the decimal number without decimals, so 12345m becomes
            // "12345".
            var invoiceDescriptor = InvoiceDescriptor.CreateInvoice(string.Format("{0:F0}", invoice.InvoiceNo), invoice.DocumentDate, _currencyCodeDetector.GetCurrency(invoice), invoice.GetReference());
            invoiceDescriptor.Type = DetermineInvoiceType(invoice);
            // A fixed Peppol billing process identifier, set for every invoice.
            invoiceDescriptor.BusinessProcess = "urn:fdc:peppol.eu:2017:poacc:billing:01:1.0";

            // Only the first project entry is used. With none, a new ProjectFiscalYear is used
            // instead, so the reads below still have an object and the references take its default
            // values.
            ProjectFiscalYear projectFiscalYear = document.Projects.FirstOrDefault() ?? new ProjectFiscalYear();
            
            // A missing buyer reference is only logged when checkTaxIdFields is true; it is
            // assigned below in either case.
            if (projectFiscalYear.ReferenceOrderNo.IsNullOrEmpty() && checkTaxIdFields)
            {
                _logger.LogError(
                    $"Im Projekt {projectFiscalYear.ProjectName} ({projectFiscalYear.ProjectNo}) fehlt die Käuferreferenz (u.A. Leitweg-ID oder [BT-10])\r\n" +
                    $"Bitte achten Sie auf das Geschäftsjahr der Rechnung {invoice.FiscalYearKey}.");
            }

            invoiceDescriptor.ReferenceOrderNo = projectFiscalYear.ReferenceOrderNo;
            
            // A procuring project is set only when there is a project reference; its name comes
            // from the same project entry.
            if (projectFiscalYear.ProjectReference.IsNotNullOrEmpty())
            {
                invoiceDescriptor.SpecifiedProcuringProject = new SpecifiedProcuringProject
                {
                    ID = projectFiscalYear.ProjectReference,
                    Name = projectFiscalYear.ProjectName
                };
            }

            // The contract reference needs both the config switch and a non-empty reference.
            if (_config.SalesOrderReferenceAusgeben && projectFiscalYear.SalesOrderReference.IsNotNullOrEmpty())
            {
                invoiceDescriptor.ContractReferencedDocument = new ContractReferencedDocument
                {
                    ID = projectFiscalYear.SalesOrderReference
                };
            }
            
            if (projectFiscalYear.PurchaseOrderReference.IsNotNullOrEmpty())
            {
                invoiceDescriptor.OrderNo = projectFiscalYear.PurchaseOrderReference;
            }
            
            // Notes are added in this order: header text, footer text, then invoice info, each
            // only when it is not empty.
            if (invoice.HeaderText.IsNotNullOrEmpty())
            {
                invoiceDescriptor.AddNote(invoice.HeaderText);
            }
            if (invoice.FooterText.IsNotNullOrEmpty())
            {
                invoiceDescriptor.AddNote(invoice.FooterText);
            }
            
            if (invoice.InvoiceInfo.IsNotNullOrEmpty())
            {
                invoiceDescriptor.AddNote(invoice.InvoiceInfo);
            }

            // The address record supplies only the country code and the e-mail address here; the
            // name, zip code, city and street come from the invoice's own address fields.
            Address buyer = _addressDetector.TryGetAddress(document.Addresses, AddressType.Buyer, invoice.AddressId, true, checkTaxIdFields);
            invoiceDescriptor.SetBuyer(
                (invoice.AddressSalutation + " " + invoice.AddressName).Trim(),
                invoice.AddressZipCode,
                invoice.AddressCity,
                invoice.AddressLine1,
                _countryCodeDetector.GetCountryCode(buyer)
            );
            if (buyer.Email.IsNotNullOrEmpty())
            {
                invoiceDescriptor.SetBuyerElectronicAddress(buyer.Email, ElectronicAddressSchemeIdentifiers.SMTP);
            }

            // The seller is the own address (AddressType.Seller), and its tax IDs are always
            // checked.
            Address seller = _addressDetector.TryGetAddress(document.Addresses, AddressType.Seller, invoice.AddressId, true, true);

            invoiceDescriptor.SetSeller(
                (seller.AddressSalutation + " " + seller.AddressName).Trim(),
                seller.ZipCode,
                seller.City,
                seller.AddressLine1,
                _countryCodeDetector.GetCountryCode(seller)
            );
            // The arguments are passed by position: the salutation for serial letters, the org
            // unit, e-mail and phone, and an empty string last.
            invoiceDescriptor.SetSellerContact(
                seller.SalutationForSerialLetter,
                seller.GetOrgUnit(),
                seller.Email,
                seller.Phone,
                ""
            );
            if (seller.Email.IsNotNullOrEmpty())
            {
                invoiceDescriptor.SetSellerElectronicAddress(seller.Email, ElectronicAddressSchemeIdentifiers.SMTP);
            }
            
            // Runs after both parties are set; it only adds tax registrations to them.
            SetTaxRegistration(invoiceDescriptor, seller, buyer);

            // Only the first bank account is used. IBAN, BIC and bank name each fall back
            // separately to the seller's fields when the account is null or that one value is
            // null; an empty string from the account is kept. For example, an account with an IBAN
            // but a null BIC takes the BIC from the seller.
            BankAccount bankAccount = document.BankAccounts.FirstOrDefault();
            string iban = bankAccount?.InternationalBankAccountNo ?? seller.Internationalbankaccountno;
            string bic = bankAccount?.BankIdentifierCode ?? seller.Bankidentifiercode;
            string bankName = bankAccount?.BankName ?? seller.BankName;
            // The message depends on whether a bank account was chosen: without one the seller's
            // address is named, otherwise the account.
            if (bic.IsNullOrEmpty() || iban.IsNullOrEmpty())
            {
                if (bankAccount == null)
                {
                    _logger.LogError($"Bitte wählen Sie eine Bank in der Rechnung aus, oder erfassen Sie in der Adresse Ihres Unternehmens ({seller.Matchcode.Trim()}) eine IBAN und eine BIC.");
                }
                else
                {
                    _logger.LogError($"Der Bank {bankAccount.AccountName} ({bankAccount.BankId}) muss eine IBAN und eine BIC zugeordnet werden.");
                }
            }

            // SEPA credit transfer is set for every invoice, and the account is added with
            // whatever IBAN and BIC were found, even after the errors logged above.
            invoiceDescriptor.SetPaymentMeans(PaymentMeansTypeCodes.SEPACreditTransfer, $"Zahlung per SEPA Überweisung.");
            invoiceDescriptor.AddCreditorFinancialAccount(iban, bic: bic, bankName: bankName);

            // A missing text is logged here; the payment terms below are still added, with a null
            // text.
            if (invoice.PaymentTerm.IsNullOrEmpty())
            {
                _logger.LogError($"Es muss ein Text für die Zahlungsbedingungen erfasst werden.");
            }

            // '#' becomes a space, and the placeholder <<faellig>> is replaced by the due date in
            // the current culture's short date format. A missing text stays null.
            invoiceDescriptor.AddTradePaymentTerms(
                invoice.PaymentTerm?.Replace('#', ' ').Replace("<<faellig>>", invoice.DueDate.ToShortDateString()),
                invoice.DueDate);

            // The billing period start and end are each set only when their Specified flag is
            // true, so either one can be set alone.
            if (invoice.ServiceStartDateSpecified)
            {
                invoiceDescriptor.BillingPeriodStart = invoice.ServiceStartDate;
            }

            if (invoice.ServiceEndDateSpecified)
            {
                invoiceDescriptor.BillingPeriodEnd = invoice.ServiceEndDate;
            }

            // Summary mode puts the whole net amount into one line with quantity 1 and unit ZZ, so
            // the item lines are not read. The seller ID is the invoice number in invariant
            // culture, so 42m gives "42", and LineTotalAmount is set to the net amount directly.
            if (_config.AbschlagsRechnungenInEinerSumme && invoice.GetIstAbschlagsrechnung())
            {
                decimal netTotalBookingValue = invoice.NetTotalBookingValue;
                invoiceDescriptor.AddTradeLineItem(
                        name: invoice.GetReference() + " - in einer Summe",
                        netUnitPrice: netTotalBookingValue,
                        unitCode: QuantityCodes.ZZ,
                        grossUnitPrice: netTotalBookingValue,
                        billedQuantity: decimal.One,
                        taxType: taxType,
                        taxCategoryCode: taxCategoryCode,
                        taxPercent: invoice.VatPercentage,
                        sellerAssignedID: rechnr.ToString(CultureInfo.InvariantCulture)
                    ).LineTotalAmount = netTotalBookingValue;

                // An explicit trade tax entry is added here only for reverse charge, with the net
                // as basis and the VAT before the security deposit as amount.
                if (taxCategoryCode == TaxCategoryCodes.Reverse_Charge)
                {
                    invoiceDescriptor.AddApplicableTradeTax(
                        basisAmount: invoice.NetTotalBookingValue,
                        percent: invoice.VatPercentage,
                        taxAmount: invoice.GetVatTotalBeforeSecurityDeposit(),
                        type: taxType,
                        categoryCode: taxCategoryCode);
                }

                // In summary mode the totals come straight from the booking values: charges,
                // allowances and prepaid are zero, and the amount due equals the gross total.
                invoiceDescriptor.SetTotals(
                    lineTotalAmount: invoice.NetTotalBookingValue,
                    chargeTotalAmount: 0m,
                    allowanceTotalAmount: 0m,
                    taxBasisAmount: invoice.NetTotalBookingValue, //Total without VAT
                    taxTotalAmount: invoice.VatTotalBookingValue, //total VAT amount
                    grandTotalAmount: invoice.GrossTotalBookingValue, //total with VAT
                    totalPrepaidAmount: 0m,
                    duePayableAmount: invoice.GrossTotalBookingValue,
                    roundingAmount: null);
            }
            else
            {
                // All lines of this invoice, discount lines included; the loop below skips
                // discounts, but the full list goes to the allowance and charge processor.
                List<InvoiceItem> positionen = document.InvoiceItems.Where(x => x.InvoiceNo == rechnr).ToList();

                foreach (InvoiceItem position in positionen
                    .Where(p => !p.IsDiscount))
                {
                    string itemType = position.ItemType.Trim();
                    // Text lines (TXT, TK, UM) never become trade lines.
                    if (new[] {"TXT", "TK", "UM"}.Contains(itemType))
                    {
                        // These are purely informational lines, without an amount or a quantity.
                        // The number of a line must be defined, so we assume, this line must not
                        // be printed at all
                        continue;
                    }

                    // TS and ZS lines are kept only when they carry a surcharge.
                    if (new[] {"TS", "ZS"}.Contains(itemType) && position.SurchargeTotal == decimal.Zero)
                    {
                        // These are optional texts about special service types.
                        // The number of a line must be defined, so we assume, this line must not
                        // be printed at all
                        continue;
                    }

                    // Net and gross unit price are both UnitPrice, and the line total is taken
                    // from TotalPrice, not computed from price times quantity.
                    var descriptor = invoiceDescriptor.AddTradeLineItem(
                        sellerAssignedID: position.ItemNo,
                        name: InvoiceItemName(position),
                        netUnitPrice: position.UnitPrice,
                        description: InvoiceItemDescription(position),
                        unitCode: _quantityCodeDetector.GetUnitCode(position),
                        grossUnitPrice: position.UnitPrice,
                        billedQuantity: position.Quantity,
                        taxType: taxType,
                        taxCategoryCode: taxCategoryCode,
                        taxPercent: invoice.VatPercentage);

                    descriptor.LineTotalAmount = position.TotalPrice;

                    // The first argument is false for every line here, since discount lines were
                    // filtered out. The percent is 100 minus the factor rounded to two places. For
                    // POS with proz 0: 100 - 100 * 1 = 0. For another type with zuschlagp 15 and
                    // proz 50: 100 - round(15 * 0.5) = 92.5. The basis is UnitPrice * Quantity,
                    // and the amount is the absolute surcharge.
                    if (position.SurchargeTotal != decimal.Zero)
                    {
                        descriptor.AddSpecifiedTradeAllowanceCharge(
                            position.IsDiscount, _currencyCodeDetector.GetCurrency(invoice),
                            basisAmount: position.UnitPrice * position.Quantity,
                            actualAmount: Math.Abs(position.SurchargeTotal),
                            calculationPercent: 100m - Math.Round(
                                (itemType == "POS" ? 100m : position.zuschlagp) *
                                (position.proz == decimal.Zero ? decimal.One : position.proz / 100m), 2, MidpointRounding.AwayFromZero),
                            reason: "Zuschlag: " + itemType + " " + position.auftyptext);
                    }
                }

                // The sums returned here become the charge and allowance totals.
                var (allowanceTotal, chargeTotal) = _allowanceAndChargeProcessor.GetAndAddAllowanceAndCharge(invoice, invoiceDescriptor, positionen);

                // As in summary mode, the explicit tax entry is only for reverse charge, but here
                // its basis is GetTaxBasisAmount.
                if (taxCategoryCode == TaxCategoryCodes.Reverse_Charge)
                {
                    invoiceDescriptor.AddApplicableTradeTax(
                        basisAmount: invoice.GetTaxBasisAmount(),
                        percent: invoice.VatPercentage,
                        taxAmount: invoice.GetVatTotalBeforeSecurityDeposit(),
                        type: taxType,
                        categoryCode: taxCategoryCode);
                }

                // The locals go into parameters with other names. With basis B=1000, VAT V=190,
                // prepaid P=300 and tax total T=190: grandTotalAmount gets B+V=1190,
                // duePayableAmount gets (B+V-P)+(T-V)=890, and roundingAmount gets T-V=0, while
                // taxTotalAmount gets V=190.
                var vatTotal = invoice.GetVatTotalBeforeSecurityDeposit();
                var taxBasisAmount = invoice.GetTaxBasisAmount() + vatTotal;
                var grandTotalAmount = taxBasisAmount - invoice.GetTotalPrepaidAmount(); // totalWithVat - incl. security deposit - incl. charged items
                var taxTotalAmount = invoice.GetTaxTotalAmount() - vatTotal;
                invoiceDescriptor.SetTotals(
                    lineTotalAmount: invoice.GetLineTotalAmount(), //nettobtrag alle rechnungspositionen 
                    chargeTotalAmount: chargeTotal,
                    allowanceTotalAmount: allowanceTotal,
                    taxBasisAmount: invoice.GetTaxBasisAmount(), //Total without VAT
                    taxTotalAmount: vatTotal, //total security deposit --- Umsatzsteuer auf die Sicherheitsleistung
                    grandTotalAmount: taxBasisAmount, //total basis of the tax
                    totalPrepaidAmount: invoice.GetTotalPrepaidAmount(), // total security deposit + amount charged - komplettsumme der sicherheitsleistung und der verrechniung
                    duePayableAmount: grandTotalAmount + taxTotalAmount,
                    roundingAmount: taxTotalAmount);
            }

            return invoiceDescriptor;
        }

        /// <summary>
        /// Only XRechnungBaseMetadata is accepted. The documents are added to the same descriptor,
        /// so repeated calls add to it again, and then the file at the stored FileName is written
        /// once more. A document without an Id gets PaymentReference plus a running counter, such
        /// as "_0" or "_1"; the counter only advances for those.
        /// </summary>
        public IBaseMetadata AddDocumentsToInvoiceFile(IBaseMetadata baseMetadata, params DocumentMetadata[] documents)
        {
            _logger.LogInformation("Adding documents to invoice file. Metadata: {metadata}", baseMetadata.FileName);

            if (!(baseMetadata is XRechnungBaseMetadata xRechnungBaseMetadata))
            {
                throw new ArgumentException("Der gewünschte Metadaten-Typ wird nicht unterstützt", nameof(baseMetadata));
            }

            var docCounter = 0;
            foreach (DocumentMetadata documentMetadata in documents)
            {
                xRechnungBaseMetadata.Invoice.AddAdditionalReferencedDocument(
                    id: documentMetadata.Id ?? $"{xRechnungBaseMetadata.Invoice.PaymentReference}_{docCounter++}",
                    typeCode: MapTypeCode(documentMetadata.Type),
                    name: documentMetadata.Name,
                    attachmentBinary: documentMetadata.BinaryContent,
                    filename: documentMetadata.FileName
                );
            }

            return CreateMetadata(xRechnungBaseMetadata.Invoice, baseMetadata.MetadataType, baseMetadata.FileName);
        }

        /// <summary>
        /// Only wraps the descriptor when file is null or empty; a non-empty path also writes the
        /// XML there.
        /// </summary>
        private IBaseMetadata CreateMetadata(InvoiceDescriptor invoice, MetadataType metadataType, string file = null)
        {
            var baseMetadata = new XRechnungBaseMetadata(invoice, metadataType, file);
            _logger.LogInformation($"*** MetadataType: {metadataType} / FileName: {file}");
            _logger.LogInformation($"*** config VerwendeNeueRechnungsTypen: {_config.VerwendeNeueRechnungsTypen}");

            if (file.IsNotNullOrEmpty())
            {
                SaveMetadataToFile(baseMetadata);
            }

            return baseMetadata;
        }

        /// <summary>
        /// No caller here passes filename, so the metadata's FileName is used. Unsupported types,
        /// or metadata that is not an XRechnungBaseMetadata, throw before anything is written.
        /// After the library's save, the file is read back, edited and overwritten.
        /// </summary>
        private void SaveMetadataToFile(IBaseMetadata baseMetadata, string filename = null)
        {
            switch (baseMetadata.MetadataType)
            {
                // XRechnung uses the XRechnung profile, and XRechnung2 (EN 16931) uses Comfort.
                // Both are CII in version 2.3.
                case MetadataType.XRechnung when baseMetadata is XRechnungBaseMetadata xRechnungBaseMetadata:
                    // XRechnung uses the XRechnung profile, and XRechnung2 uses Comfort; both are
                    // written as CII with ZUGFeRD version 2.3.
                    xRechnungBaseMetadata.Invoice.Save(filename ?? baseMetadata.FileName, ZUGFeRDVersion.Version23, Profile.XRechnung, ZUGFeRDFormats.CII);
                    break;
                case MetadataType.XRechnung2 when baseMetadata is XRechnungBaseMetadata xRechnungBaseMetadata:
                    xRechnungBaseMetadata.Invoice.Save(filename ?? baseMetadata.FileName, ZUGFeRDVersion.Version23, Profile.Comfort, ZUGFeRDFormats.CII);
                    break;
                default:
                    throw new ArgumentException($"Der gewünschte Metadaten-Typ \"{baseMetadata.MetadataType}\" wird nicht unterstützt", nameof(baseMetadata));
            }

            var doc = new System.Xml.XmlDocument();
            doc.Load(filename ?? baseMetadata.FileName);
            // The comment goes before the root element, after any XML declaration, and holds the
            // application description and version from the config.
            doc.InsertBefore(doc.CreateComment($"created with \"{_config.ApplicationDescription}\", version {_config.ApplicationSemanticVersion}"), doc.DocumentElement);
            TrySetExplicitCalculatedAmount(doc);

            // UTF8Encoding(false) writes the file without a byte order mark.
            var settings = new System.Xml.XmlWriterSettings
            {
                Encoding = new System.Text.UTF8Encoding(false),
                Indent = true
            };

            // FileMode.Create truncates the file the library just wrote, so the edited document
            // replaces it at the same path.
            using (var fileStream = new FileStream(filename ?? baseMetadata.FileName, FileMode.Create, FileAccess.Write))
            using (var xmlWriter = System.Xml.XmlWriter.Create(fileStream, settings))
            {
                doc.Save(xmlWriter);
            }
        }

        /// <summary>
        /// Setzt explizit den Wert in dem XML-Tag ram:CalculatedAmount anhand von SpecifiedTradeSettlementHeaderMonetarySummation/ram:TaxTotalAmount.
        /// Das Schema von Factur-X / ZUGFeRD 2.3.x bzw. den verschiedenen Profilen ist nicht eindeutig. Es scheint allerdings keine Variante zu geben, in der
        /// CalculatedAmount durch geeignete Einstellungen automatisch mit dem gleichen Wert wie TaxTotalAmount (den wir explizit setzen können) gesetzt wird.
        /// Die Geschichte ist nur wichtig, damit etwa Mustangproj mit den erstellten XML-Daten zurechtkommt.
        /// </summary>
        private void TrySetExplicitCalculatedAmount(System.Xml.XmlDocument doc)
        {
            try
            {
                // The rsm and ram prefixes are bound to the CII namespaces so that the XPath
                // queries below can match the elements.
                var nsmgr = new System.Xml.XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("rsm", "urn:un:unece:uncefact:data:standard:CrossIndustryInvoice:100");
                nsmgr.AddNamespace("ram", "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100");

                var root = doc.DocumentElement;
                // SelectSingleNode returns only the first header ApplicableTradeTax, so with
                // several tax entries only the first CalculatedAmount is changed.
                var calculatedAmountNode = root?.SelectSingleNode("rsm:SupplyChainTradeTransaction/ram:ApplicableHeaderTradeSettlement/ram:ApplicableTradeTax/ram:CalculatedAmount", nsmgr);
                var taxTotalAmountNode = root?.SelectSingleNode("rsm:SupplyChainTradeTransaction/ram:ApplicableHeaderTradeSettlement/ram:SpecifiedTradeSettlementHeaderMonetarySummation/ram:TaxTotalAmount", nsmgr);

                // If either element is missing, the document stays as it is.
                if (calculatedAmountNode is not null && calculatedAmountNode.InnerText is not null && taxTotalAmountNode is not null && taxTotalAmountNode.InnerText is not null)
                {
                    calculatedAmountNode.InnerText = taxTotalAmountNode?.InnerText;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and not rethrown, so the file is still written without
                // this change.
                _logger.LogError("Es ist ein Fehler aufgetreten beim Setzen der CalculatedAmount Information. {e}", ex);
            }
        }

        /// <summary>
        /// this should be 380, but right now the invoices are labeled with ARNUM (=99 for advance payment invoices or 0 for normal invoices) 
        /// </summary>
        private InvoiceType DetermineInvoiceType(Invoice invoice)
        {
            // With the new types, arnum 98 gives PartialFinalConstructionInvoice, 99 gives
            // FinalConstructionInvoice, and every other value gives PartialConstructionInvoice.
            if (_config.VerwendeNeueRechnungsTypen)
            {
                if (invoice.arnum == 98) //Schlussrechnung
                {
                    return InvoiceType.PartialFinalConstructionInvoice;
                }
                if (invoice.arnum == 99) //Abschlagsrechnung
                {
                    return InvoiceType.FinalConstructionInvoice;
                }

                return InvoiceType.PartialConstructionInvoice;
            }
            
            // Without the new types, arnum 0 or 99 gives Invoice, and any other value, 98
            // included, gives PartialInvoice.
            return (invoice.arnum == 0 || invoice.arnum == 99) ? InvoiceType.Invoice : InvoiceType.PartialInvoice;
        }

        /// <summary>
        /// By default the seller's ustid goes out as a VA registration and steuernr as an FC
        /// registration; for buyer address IDs listed in the config the two values change places.
        /// VA values lose their spaces and are upper-cased, for example "de 123" becomes "DE123",
        /// while FC values are passed unchanged. The buyer's values are never swapped.
        /// </summary>
        private void SetTaxRegistration(InvoiceDescriptor desc, Address seller, Address buyer)
        {
            string sellerTaxId = seller.ustid;
            string sellerVatNum = seller.steuernr;

            if (_config.UstIdHotfixFuerKundenAddressIds.Contains(buyer.AddressId))
            {
                sellerTaxId = seller.steuernr;
                sellerVatNum = seller.ustid;
            }

            if (sellerTaxId.IsNotNullOrEmpty())
            {
                desc.AddSellerTaxRegistration(sellerTaxId.Replace(" ", "").ToUpperInvariant(), TaxRegistrationSchemeID.VA);
            }

            if (sellerVatNum.IsNotNullOrEmpty())
            {
                desc.AddSellerTaxRegistration(sellerVatNum, TaxRegistrationSchemeID.FC);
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

        private string InvoiceItemName(InvoiceItem invoiceItem)
        {
            // An empty short text is logged; a missing one then gives a line without a name.
            if (string.IsNullOrEmpty(invoiceItem.ktext))
            {
                // lvpos is trimmed only when present, so a missing position code gives empty
                // parentheses in the message.
                _logger.LogError("Die Rechnungszeile " + invoiceItem.ItemNo + " (" + invoiceItem.lvpos?.Trim() + ") enthält keinen Kurztext");
            }

            return invoiceItem.ktext?.Trim();
        }

        private string InvoiceItemDescription(InvoiceItem invoiceItem)
        {
            // The long text becomes the line description only when the config switch is on and the
            // text is not empty; otherwise the description is null.
            if (_config.LangtextInDerPositionVerwenden && !invoiceItem.ltext.IsNullOrEmpty())
            {
                return invoiceItem.ltext.Trim();
            }

            return null;
        }
    }
}

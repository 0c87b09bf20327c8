using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Xml;
using NorviVia.Common.Extensions;
using NorviVia.Common.Infrastructure;
using NorviVia.Erechnung.Creators.Models;
using NorviVia.Erechnung.Enums;
using NorviVia.Erechnung.Models;
using NorviVia.Erechnung.Schema;
using s2industries.ZUGFeRD;
using NorviVia.Erechnung.Interfaces;

namespace NorviVia.Erechnung.Creators
{
	/// <summary>
	/// Builds XRechnung invoice descriptors from the accounting data, attaches referenced
	/// documents, and saves the XML stamped with the application's version.
	/// </summary>
	public class XRechnungCreator : BaseCreator
	{
		/// <summary>
		/// Maps a document type to its referenced-document type code. Both PDF kinds share
		/// ReferenceDocument, and a null or unlisted type falls through to Unknown.
		/// </summary>
		private static AdditionalReferencedDocumentTypeCode MapTypeCode(DocumentType? type)
		{
			if (type == DocumentType.PriceSalesCatalogueResponse)
				return AdditionalReferencedDocumentTypeCode.PriceSalesCatalogueResponse;
			if (type == DocumentType.InvoicePdf || type == DocumentType.AdditionalPdf)
				return AdditionalReferencedDocumentTypeCode.ReferenceDocument;

			// otherwise => unknown
			return AdditionalReferencedDocumentTypeCode.Unknown;
		}

		/// <summary>
		/// Erstellt alle verfügbaren Rechnungen als Ausgabe-Objekt
		/// </summary>
		/// <returns>Ausgabe-Objekte</returns>
		public IEnumerable<InvoiceDescriptor> CreateInvoices(FoxProData data, bool isTest, bool checkTaxIdFields)
		{
			// Distinct is needed because invoice rows can repeat an invoice number, and each
			// number must yield exactly one descriptor.
			foreach (var invoiceNo in data.Invoices.Select(x => x.InvoiceNo).Distinct())
			{
				// Lazy enumeration means each invoice is only built, and its errors only raised,
				// when the caller iterates to it.
				yield return CreateInvoice(data, invoiceNo, isTest, checkTaxIdFields);
			}
		}

		public InvoiceDescriptor CreateInvoice(FoxProData document, decimal rechnr, bool isTest, bool checkTaxIdFields = true)
		{
			// First throws if the number is absent, so rechnr must come from data.Invoices.
			Invoice invoice = document.Invoices.First(x => x.InvoiceNo == rechnr);
			if (Main.Config.PruefeAbschlagsRechnungsOptionen && invoice.IstAbschlagsrechnung)
			{
				// Only "deduct previous invoices" combined with "net" passes this check. Any other
				// combination of the two options is reported.
				if (! (invoice.VorherigeAbschlagsrechnungenAbziehen && invoice.VorherigeAbschlagsrechnungenNetto))
				{
					Main.HandleFoxProError("Bitte verwenden Sie für Abschlagsrechnungen ausschließlich die Option \"vorherige Rechnung abziehen\" mit der Option \"netto\".\n\n"
						+ "Aktuell ist folgende Einstellung aktiv\n" + invoice.GetAbschlagsrechnungenSettings());
				}
			}
			//Hier kommt die Erstellung der ZUGFeRD-Rechnung
			InvoiceDescriptor descriptor = InvoiceDescriptor.CreateInvoice(
							string.Format("{0:F0}", invoice.InvoiceNo),
							invoice.RechnungsDatum,
							invoice.Currency,
							invoice.Reference);
			// The invoice number is formatted with F0, so a decimal such as 1234.00 becomes "1234"
			// in the document ID.
			descriptor.Type = invoice.InvoiceType;
			descriptor.BusinessProcess = "urn:fdc:peppol.eu:2017:poacc:billing:01:1.0"; // Alternativ "Cross industry invoice with data for extension xrechnung

			// With no project row, an empty project is used, so the BT-10 check below reports the
			// missing buyer reference instead of throwing a null reference.
			ProjectFiscalYear projectFiscalYear = document.Projects.FirstOrDefault() ?? new ProjectFiscalYear();
			// The non-short-circuit & evaluates both sides, so IsNullOrEmpty runs even when
			// checkTaxIdFields is false.
			if (projectFiscalYear.ReferenceOrderNo.IsNullOrEmpty() & checkTaxIdFields)
			{
				Main.HandleFoxProError($"Im Projekt {projectFiscalYear.ProjectName} ({projectFiscalYear.ProjectNo}) fehlt die Käuferreferenz (u.A. Leitweg-ID oder [BT-10])\r\n" +
				                $"Bitte achten Sie auf das Geschäftsjahr der Rechnung {invoice.FiscalYearKey}.");
			}

			descriptor.ReferenceOrderNo = projectFiscalYear.ReferenceOrderNo;

			// BT-11
			if (projectFiscalYear.ProjectReference.IsNotNullOrEmpty())
			{
				descriptor.SpecifiedProcuringProject = new SpecifiedProcuringProject
				{
					ID = projectFiscalYear.ProjectReference,
					Name = projectFiscalYear.ProjectName
				};
			}

			// BT-12
			if (Main.Config.SalesOrderReferenceAusgeben && projectFiscalYear.SalesOrderReference.IsNotNullOrEmpty())
			{
				descriptor.ContractReferencedDocument = new ContractReferencedDocument
				{
					ID = projectFiscalYear.SalesOrderReference
				};
			}

			// BT-13
			if (projectFiscalYear.PurchaseOrderReference.IsNotNullOrEmpty())
			{
				descriptor.OrderNo = projectFiscalYear.PurchaseOrderReference;
			}

			if (invoice.HeaderText.IsNotNullOrEmpty())
			{
				descriptor.AddNote(invoice.HeaderText, SubjectCodes.AAI, ContentCodes.AAI);
			}

			if (invoice.FooterText.IsNotNullOrEmpty())
			{
				descriptor.AddNote(invoice.FooterText, SubjectCodes.AAI, ContentCodes.AAI);
			}

			if (invoice.InvoiceInfo.IsNotNullOrEmpty())
			{
				descriptor.AddNote(invoice.InvoiceInfo, SubjectCodes.AAI, ContentCodes.AAI);
			}

			// The buyer address is only required to carry tax IDs when checkTaxIdFields is set.
			// The seller lookup below always passes true.
			NorviVia.Erechnung.Schema.Address buyer = document.Addresses.ToList().TryGetAddress(AddressType.Buyer, invoice.AddressId, true, checkTaxIdFields);

			// BG-7
			descriptor.SetBuyer(
				(invoice.AddressSalutation + " " + invoice.AddressName).Trim(), invoice.AddressZipCode, invoice.AddressCity, invoice.AddressLine1,
				buyer.GetCountryCode());

			if (buyer.Email.IsNotNullOrEmpty())
			{
				descriptor.SetBuyerElectronicAddress(buyer.Email, ElectronicAddressSchemeIdentifiers.EM);
			}

			NorviVia.Erechnung.Schema.Address seller = document.Addresses.ToList().TryGetAddress(AddressType.Seller, invoice.AddressId, true, true);

			// BG-4
			descriptor.SetSeller((seller.AddressSalutation + " " + seller.AddressName).Trim(), seller.ZipCode, seller.City, seller.AddressLine1, seller.GetCountryCode());
			// The seller contact reuses the address's serial-letter salutation as the person name,
			// and the fax is always empty.
			descriptor.SetSellerContact(seller.SalutationForSerialLetter, seller.OrgUnit, seller.Email, seller.Phone, "");

			if (seller.Email.IsNotNullOrEmpty())
			{
				descriptor.SetSellerElectronicAddress(seller.Email, ElectronicAddressSchemeIdentifiers.EM);
			}

			InvoiceDescriptorHelper.SetTaxRegistration(descriptor, seller, buyer);

			// Only the first bank account is used. Where it lacks a value, each field falls back
			// to the seller address separately, so IBAN and BIC can come from different sources.
			var bankAccount = document.BankAccounts.FirstOrDefault();

			//BT-84: Bestimmung des Kontos
			string bankAccountIBAN = bankAccount?.InternationalBankAccountNo ?? seller.Internationalbankaccountno;
			// PFLICHT
			string bankAccountBIC = bankAccount?.BankIdentifierCode ?? seller.Bankidentifiercode;
			// OPTIONAL
			string accountName = bankAccount?.BankName ?? seller.BankName;

			// IBAN and BIC are both mandatory for the SEPA credit transfer declared below.
			if (bankAccountBIC.IsNullOrEmpty() || bankAccountIBAN.IsNullOrEmpty())
			{
				if (bankAccount == null)
				{
					// aus altem System
					Main.HandleFoxProError($"Bitte wählen Sie eine Bank in der Rechnung aus, oder erfassen Sie in der Adresse Ihres Unternehmens ({seller.Matchcode.Trim()}) eine IBAN und eine BIC.");
				}
				else
				{
					// aus neuem System
					Main.HandleFoxProError($"Der Bank {bankAccount.AccountName} ({bankAccount.BankId}) muss eine IBAN und eine BIC zugeordnet werden.");
				}
			}

			// PaymentMeansTypeCodes.SEPACreditTransfer = 58
			// https://docs.peppol.eu/poacc/billing/3.0/codelist/UNCL4461/
			descriptor.SetPaymentMeans(PaymentMeansTypeCodes.SEPACreditTransfer, "Zahlung per SEPA Überweisung.", null, null);
			descriptor.AddCreditorFinancialAccount(bankAccountIBAN, bankAccountBIC, null, null, accountName);

			if (invoice.PaymentTerm.IsNullOrEmpty())
			{
				Main.HandleFoxProError("Es muss ein Text für die Zahlungsbedingungen erfasst werden.");
			}

			// Every '#' becomes a space, and "<<faellig>>" is replaced by the due date in the
			// current culture's short date format. A null PaymentTerm stays null if the error
			// handler returned.
			descriptor.SetTradePaymentTerms(invoice.PaymentTerm?.Replace('#',' ').Replace("<<faellig>>", invoice.DueDate.ToShortDateString()), invoice.DueDate);

			if (invoice.ServiceStartDateSpecified)
			{
				descriptor.BillingPeriodStart = invoice.ServiceStartDate;
			}

			if (invoice.ServiceEndDateSpecified)
			{
				descriptor.BillingPeriodEnd = invoice.ServiceEndDate;
			}

			// Wenn die Option gewählt wurde, dann alle Positionen als 1 Summe abrechnen
			if (Main.Config.AbschlagsRechnungenInEinerSumme && invoice.IstAbschlagsrechnung)
			{
				// These are int zeros. They are converted to decimal when passed to SetTotals.
				var allowanceAmount = 0;
				var chargeAmount = 0;
				var preliminaryPaymentsAmount = invoice.NetTotalBookingValue;

				// The whole instalment invoice becomes a single line with quantity 1 and the net
				// total as its price. The line's own unit code is ignored and HUR is used.
				descriptor.AddTradeLineItem(name: $"{invoice.Reference} - in einer Summe",
					unitCode: QuantityCodes.HUR,
					grossUnitPrice: preliminaryPaymentsAmount,
					netUnitPrice: preliminaryPaymentsAmount,
					billedQuantity: 1,
					taxType: invoice.TaxType,
					categoryCode: invoice.TaxCategory,
					taxPercent: invoice.VatPercentage,
					sellerAssignedID: rechnr.ToString(CultureInfo.InvariantCulture)).LineTotalAmount = preliminaryPaymentsAmount;

				// The header tax breakdown is added for every tax category.
				descriptor.AddApplicableTradeTax(
					invoice.NetTotalBookingValue,
					invoice.VatPercentage,
					invoice.TaxType,
					invoice.TaxCategory,
					0);

				// Wichtig: Die Summenfelder müssen mit Werten gefüllt werden!
				descriptor.SetTotals(invoice.NetTotalBookingValue,
					allowanceAmount,
					chargeAmount,
					invoice.NetTotalBookingValue,
					invoice.VatTotalBookingValue,
					invoice.GrossTotalBookingValue,
					0,
					invoice.GrossTotalBookingValue);
			}
			else
			{
				// sonst Positionenliste erstellen
				List<InvoiceItem> invoiceItems = document.InvoiceItems.Where(x => x.InvoiceNo == rechnr).ToList();

				// Discount rows are not emitted as lines. They are handled through
				// GetAndAddAllowanceAndCharge over the same item list.
				foreach (var item in invoiceItems.Where(p => p.IsDiscount == false))
				{
					// Trim is needed because the item type may carry padding, which would make the
					// code comparisons below fail.
					string itemType = item.ItemType.Trim();

					// Texte sollen nicht in die ZUGFeRD Datei gelangen (=> ItemType 'TXT')
					if (itemType.ItemIn("TXT", "TK", "UM"))
					{
						continue;
					}

					// Subtotal/surcharge rows (TS, ZS) are only emitted when they carry a non-zero
					// surcharge.
					if ((itemType.ItemIn("TS", "ZS") && item.SurchargeTotal == 0))
					{
						continue;
					}

					TradeLineItem lineItem = descriptor.AddTradeLineItem(name: item.Name,
						description: item.Description,
						unitCode: item.UnitCode,
						grossUnitPrice: item.UnitPrice,
						netUnitPrice: item.UnitPrice,
						billedQuantity: item.Quantity,
						taxType: invoice.TaxType,
						categoryCode: invoice.TaxCategory,
						taxPercent: invoice.VatPercentage,
						sellerAssignedID: item.ItemNo);
					// The line total is taken from the source data instead of being computed from
					// quantity × price, so rounding and surcharges match the accounting system.
					lineItem.LineTotalAmount = item.TotalPrice;

					// F&R - 4.4.4 BG-27 Leistungspositionszuschläge und -abschläge (0..*)
					if (item.SurchargeTotal != 0)
					{
						// The charge or allowance direction comes from ChargeIndicator, because
						// the amount is stored as an absolute value. For example, a surcharge of
						// -5.00 with ChargeIndicator false is a 5.00 allowance.
						var chargeOrAllowance = new TradeAllowanceCharge
						{
							ChargeIndicator = item.ChargeIndicator,
							BasisAmount = item.UnitPrice,

							// Negative Beträge werden als positiver Wert angegeben.
							ActualAmount = Math.Abs(item.SurchargeTotal),
							Currency = invoice.Currency
						};

						// Aufschlag oder Nachlass angeben!
						lineItem.TradeAllowanceCharges.Add(chargeOrAllowance);
					}
				}

				(decimal allowanceAmount, decimal chargeAmount) = invoice.GetAndAddAllowanceAndCharge(descriptor, invoiceItems);

				// Wenn diese beiden Zeilen nicht gesetzt werden, fehlt die Steuer-Info für den Gesamtbetrag!
				descriptor.AddApplicableTradeTax(invoice.TaxBasisAmount, invoice.VatPercentage, invoice.TaxType, invoice.TaxCategory, 0);

				var taxTotalAmount = invoice.TaxTotalAmount;

				// Worked example: TaxBasisAmount 100 plus tax 19 gives 119 gross. With 50 prepaid,
				// payableAmount is 69.
				var lumpSumAmount   = invoice.TaxBasisAmount + taxTotalAmount;               // Bruttosumme
				var payableAmount   = lumpSumAmount - invoice.TotalPrepaidAmount;            // zu zahlender Betrag durch Vorauszahlungen
				// taxTotalAmount equals invoice.TaxTotalAmount, so duePayable is always 0 and the
				// due amount equals payableAmount.
				var duePayable      = invoice.TaxTotalAmount - taxTotalAmount;

				// Wichtig: Die Summenfelder müssen mit Werten gefüllt werden!
				// https://github.com/stephanstapel/ZUGFeRD-csharp/blob/main/s2industries.ZUGFeRD/InvoiceDescriptor22.cs
				descriptor.SetTotals(invoice.LineTotalAmount,
					chargeAmount,
					allowanceAmount,
					invoice.TaxBasisAmount,
					taxTotalAmount,
					lumpSumAmount,
					invoice.TotalPrepaidAmount,
					payableAmount + duePayable,
					duePayable);
			}

			return descriptor;
		}

		/// <summary>
		/// Fügt Dokumente an entsprechende Stelle in einer ZUGFeRD kompatiblen Datei hinzu
		/// </summary>
		/// <param name="metadata">Zielformat der ZUGFeRD-Datei</param>
		/// <param name="documents">Hinzuzufügende Dokumente</param>
		/// <returns>ZUGFeRD-kompatibles Objekt für die Rechnung</returns>
		/// <exception cref="ArgumentException"></exception>
		public InvoiceDescriptor AddDocumentsToInvoiceFile(IMetadata metadata, params DocumentMetadata[] documents)
		{
			// Wenn nicht der erwartete Datentyp weitergeleitet wurde, gibt es eine recht eindeutige Fehlermeldung:
			if (!(metadata is XRechnungMetadata concreteMetadata)) {
				// Only XRechnungMetadata carries a descriptor, so any other IMetadata type is
				// rejected.
				throw new ArgumentException("Der gewünschte Metadaten-Typ wird nicht unterstützt", nameof(metadata));
			}

			// The counter only advances for documents without an Id, so generated IDs run _0, _1,
			// … in order among those documents.
			var count = 0;
			foreach (var document in documents)
			{
				concreteMetadata.Invoice.AddAdditionalReferencedDocument(
					id: document.Id ?? $"{concreteMetadata.Invoice.PaymentReference}_{count++}",
					typeCode: MapTypeCode(document.Type),
					name: document.Name,
					referenceTypeCode: default(ReferenceTypeCodes),
					attachmentBinaryObject: document.BinaryContent,
					filename: document.FileName);
			}
			return concreteMetadata.Invoice;
		}

		/// <summary>
		/// Erstellt ein Metadatenobjekt
		/// </summary>
		/// <param name="invoice">Rechnung, die als Vorlage für die Metadaten dienen soll</param>
		/// <param name="metadata">Metadaten-Typ</param>
		/// <param name="file">Zieldateiname für die Metadaten</param>
		/// <returns>Erstelltes Metadatenobjekt</returns>
		public IMetadata CreateMetadata(InvoiceDescriptor invoice, MetadataType metadata, string file = null)
		{
			var result = new XRechnungMetadata(invoice, metadata, file);
			if (file.IsNotNullOrEmpty())
			{
				// Only saved when a file name is given. Without one, the metadata is only
				// returned.
				SaveMetadataToFile(result);
			}

			return result;
		}

		/// <summary>
		/// Speichert Metadaten in einer Datei
		/// </summary>
		/// <param name="metadata">Metadatenobjekt</param>
		/// <param name="filename">Zielpfad und Dateiname</param>
		/// <exception cref="ArgumentException"></exception>
		public void SaveMetadataToFile(IMetadata metadata, string filename = null)
		{
			switch (metadata.MetadataType)
			{
				// The type guards make sure a mismatched object with a matching enum value falls
				// through to the default case and throws.
				case MetadataType.XRechnung when metadata is XRechnungMetadata concreteMetadata:
					// PEPPOL BIS Billing 3.0 profile (2017)
					concreteMetadata.Invoice.Save(filename ?? metadata.FileName, ZUGFeRDVersion.Version23, Profile.XRechnung);
					break;

				case MetadataType.XRechnung2 when metadata is XRechnungMetadata concreteMetadata2:
					// EN 16931-1
					concreteMetadata2.Invoice.Save(filename ?? metadata.FileName, ZUGFeRDVersion.Version23, Profile.Extended);
					break;

				default:
					throw new ArgumentException($"Der gewünschte Metadaten-Typ \"{metadata.MetadataType}\" wird nicht unterstützt", nameof(metadata));
			}

			// The file is reloaded after the library writes it, so the comment and the amount
			// patch go into the saved XML.
			var assemblyInfo = ApplicationInfo.InfoFor(typeof(Main));
			var doc = new XmlDocument();
			doc.Load(filename ?? metadata.FileName);

			// hier wird der Kommentar zur XML-Datei hinzugefügt, damit erkennbar ist, dass es sich um ein einfaches Norm-Dokument handelt.
			doc.InsertBefore(
				doc.CreateComment("created with \"" + assemblyInfo.Description + "\", version " + assemblyInfo.SemanticVersion),
				doc.DocumentElement);

			// Fix für ein Problem der XML-Datei wegen zwei verschiedenen Steuersätzen.
			TrySetExplicitCalculatedAmount(doc);

			doc.Save(filename ?? metadata.FileName);
		}

		/// <summary>
		/// Korrigiert einen Fehler in der Zugferd-XML-Datei heraus
		/// </summary>
		/// <param name="doc">Die ZUGFeRD-XML-Datei als Dokument</param>
		private void TrySetExplicitCalculatedAmount(XmlDocument doc)
		{
			// Any failure in the patch is swallowed, and the file is saved unpatched.
			try
			{
				var nsmgr = new XmlNamespaceManager(doc.NameTable);
				// The XPath queries below only match when these CII namespace URIs equal the ones
				// the library writes.
				nsmgr.AddNamespace("rsm", "urn:un:unece:uncefact:data:standard:CrossIndustryInvoice:100");
				nsmgr.AddNamespace("ram", "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100");

				XmlElement root = doc.DocumentElement;
				// SelectSingleNode returns only the first ApplicableTradeTax, so with several tax
				// rates only the first CalculatedAmount is overwritten.
				XmlNode calculatedAmountNode = root?.SelectSingleNode("rsm:SupplyChainTradeTransaction/ram:ApplicableHeaderTradeSettlement/ram:ApplicableTradeTax/ram:CalculatedAmount", nsmgr);
				XmlNode taxTotalAmountNode = root?.SelectSingleNode("rsm:SupplyChainTradeTransaction/ram:ApplicableHeaderTradeSettlement/ram:SpecifiedTradeSettlementHeaderMonetarySummation/ram:TaxTotalAmount", nsmgr);

				if (calculatedAmountNode?.InnerText != null && taxTotalAmountNode?.InnerText != null)
				{
					// The first tax entry's calculated amount is replaced by the header tax total.
					calculatedAmountNode.InnerText = taxTotalAmountNode?.InnerText;
				}
			}
			catch (Exception)
			{
			
			}
		}
	}
}

/*
 * Wraps two helper commands for the electronic invoice. CreateInvoices sends the invoice data, the
 * metadata type and the tax-id check flag together with the config given at construction, and
 * AddDocumentsToInvoiceFile sends only the documents.
 */
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Common.ERechnung.Abstractions.Schema;

namespace NorviVia.Erechnung.Services
{
    public class XInvoiceService
    {
        private readonly ERechnungConfig _config;

        public XInvoiceService(ERechnungConfig config)
        {
            _config = config;
        }

        public void CreateInvoices(EInvoiceData data, MetadataType metadata, bool checkTaxIdFields)
        {
            CommunicationService.ExecuteCommand("Command/CreateInvoices", new { data, metadata, checkTaxIdFields }, _config);
        }

        public void AddDocumentsToInvoiceFile(params DocumentMetadata[] documents)
        {
            CommunicationService.ExecuteCommand("Command/AddDocumentsToInvoiceFile",
                new { documents });
        }
    }
}

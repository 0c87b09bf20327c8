/*
 * Groups the input collections for e-invoicing: invoices, project fiscal years, addresses and bank
 * accounts, plus two invoice item lists that may be null.
 */
namespace NorviVia.Common.ERechnung.Abstractions.Schema;

public class EInvoiceData
{
    public IEnumerable<Invoice> Invoices { get; set; }

    public IEnumerable<ProjectFiscalYear> Projects { get; set; }

    public IEnumerable<Address> Addresses { get; set; }

    public IEnumerable<BankAccount> BankAccounts { get; set; }

    public IEnumerable<InvoiceItem>? InvoiceItems { get; set; }

    public IEnumerable<InvoiceItemForPriorInvoice>? InvoiceItemsForPriorInvoices { get; set; }
}

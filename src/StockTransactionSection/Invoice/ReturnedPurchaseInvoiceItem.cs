/*
 * One returned line, tied both to its return header and to the PurchaseInvoiceItem it returns, so
 * a returned count can be traced back to the original purchase line.
 */
using Core.Interface;

namespace Model.StockTransactionSection.Invoice;

public class ReturnedPurchaseInvoiceItem: BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int ReturnedPurchaseInvoiceItemId { get; set; }
    public int ReturnedPurchaseInvoiceId { get; set; }

    public int PurchaseInvoiceItemId { get; set; }

    public float Count { get; set; }
    public float ItemPrice { get; set; }
    public string Notes { get; set; }

    public virtual ReturnedPurchaseInvoice ReturnedPurchaseInvoice { get; set; }

    public virtual PurchaseInvoiceItem PurchaseInvoiceItem { get; set; }
}

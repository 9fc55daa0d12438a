/*
 * One line of a PurchaseInvoice: a product in a given unit, with count, price, discount and an
 * optional expiration date. Like StockTransferItem, it implements IStockItemInterface, and it
 * lists the return lines that point back at it.
 */
using Core.Interface;
using Model.ProductSection;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection.Invoice;

public class PurchaseInvoiceItem : BasicClientUserTable, IUserOperationInterface,IClientInterface, IStockItemInterface
{
    public int PurchaseInvoiceItemId { get; set; }
    public int PurchaseInvoiceId { get; set; }
    public int ProductId { get; set; }
    public int ProductUnitId { get; set; }
    public float Count { get; set; }
    public float ItemPrice { get; set; }
    public float ItemDiscount { get; set; }
    public string? Notes { get; set; }

    /// <summary>
    /// Nullable for products without an expiration date, and stored as a date only.
    /// </summary>
    [Column(TypeName = "Date")]
    public DateTime? ExpirationDate { get; set; }

    public virtual PurchaseInvoice PurchaseInvoice { get; set; }

    public virtual Product Product { get; set; }
    public virtual ProductUnit ProductUnit { get; set; }

    public virtual ICollection<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem { get; set; } = new List<ReturnedPurchaseInvoiceItem>();
}

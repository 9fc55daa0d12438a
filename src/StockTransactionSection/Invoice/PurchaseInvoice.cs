/*
 * The header of a purchase from a supplier into one client stock and branch. Its lines live in
 * PurchaseInvoiceItem, and any returns against it live in ReturnedPurchaseInvoice. Both
 * collections start as empty lists, so a new invoice can take items before it is saved.
 */
using Core.Interface;
using Model.ClientSection;
using Model.SupplierSection;
using System;
using System.Collections.Generic;

using System.ComponentModel.DataAnnotations.Schema;


namespace Model.StockTransactionSection.Invoice;

public class PurchaseInvoice : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int PurchaseInvoiceId { get; set; }
    public int ClientStockId { get; set; }
    public int ClientBranchId { get; set; }
    public int SupplierId { get; set; }
    /// <summary>
    /// The Date column type keeps only the day, so any time part is dropped when the value is
    /// stored.
    /// </summary>
    [Column(TypeName = "Date")]
    public DateTime ReleaseDate { get; set; }
    [Column(TypeName = "Date")]
    public DateTime? DueDate { get; set; }
    public string Notes { get; set; }
    public float Total { get; set; }
    public float Discount { get; set; }

    public virtual ClientStock ClientStock { get; set; }
    public virtual Supplier Supplier { get; set; }
    public virtual ClientBranch ClientBranch { get; set; }

    public virtual ICollection<PurchaseInvoiceItem> PurchaseInvoiceItem { get; set; } = new List<PurchaseInvoiceItem>();
    public virtual ICollection<ReturnedPurchaseInvoice> ReturnedPurchaseInvoice { get; set; } = new List<ReturnedPurchaseInvoice>();

}

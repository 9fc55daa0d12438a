/*
 * A stock product with a name, barcode, optional category, manufacturer and VAT, and flags for
 * expiry tracking and locking. It owns its units, and incoming, outgoing, transfer and purchase
 * invoice item rows refer to it.
 */
using Core.Interface;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using System.Collections.Generic;

namespace Model.ProductSection;

public class Product: BasicClientUserTable, IUserOperationInterface,IClientInterface
{
    public int ProductId { get; set; }
    public string Name { get; set; }
    public int? ProductCategoryId { get; set; }
    public int? ManufacturerId { get; set; }
    public string BarCode { get; set; }
    public bool HasExpirationDate { get; set; }
    public bool IsLock { get; set; }
    /// <summary>
    /// Vat is nullable, so a product can have no VAT value at all, which is distinct from a VAT of
    /// 0.
    /// </summary>
    public float? Vat { get; set; }
    public virtual ProductCategory ProductCategory { get; set; }
    public virtual Manufacturer Manufacturer { get; set; }

    /// <summary>
    /// The collections start empty, so a new product can take related rows without a null check.
    /// </summary>
    public virtual ICollection<StockIncomingItem> StockIncomingItem { get; set; } = new List<StockIncomingItem>();
    public virtual ICollection<StockOutcomingItem> StockOutcomingItem { get; set; } = new List<StockOutcomingItem>();
    public virtual ICollection<StockTransferItem> StockTransferItem { get; set; } = new List<StockTransferItem>();
    public virtual ICollection<ProductUnit> ProductUnit { get; set; } = new List<ProductUnit>();
    public virtual ICollection<PurchaseInvoiceItem> PurchaseInvoiceItem { get; set; } = new List<PurchaseInvoiceItem>();
}

/*
 * Links a product to a unit of measure, with a sort Order and an optional ConversionFactor. Stock
 * and purchase invoice item rows name the unit they are counted in through ProductUnitId.
 */
using Core.Interface;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using System.Collections.Generic;

namespace Model.ProductSection;

public class ProductUnit : BasicClientUserTable, IUserOperationInterface,IClientInterface
{
    public int ProductUnitId { get; set; }
    public int UnitId { get; set; }
    public int ProductId { get; set; }
    public int Order { get; set; }
    /// <summary>
    /// Nullable, so a unit can carry no factor at all, and code that reads it has to handle null.
    /// </summary>
    public float? ConversionFactor { get; set; }

    public virtual Product Product { get; set; }
    public virtual Unit Unit { get; set; }

    public virtual ICollection<StockIncomingItem> StockIncomingItem { get; set; } = new List<StockIncomingItem>();
    public virtual ICollection<StockOutcomingItem> StockOutcomingItem { get; set; } = new List<StockOutcomingItem>();
    public virtual ICollection<StockTransferItem> StockTransferItem { get; set; } = new List<StockTransferItem>();
    public virtual ICollection<PurchaseInvoiceItem> PurchaseInvoiceItem { get; set; } = new List<PurchaseInvoiceItem>();
}

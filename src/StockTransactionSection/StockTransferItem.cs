/*
 * One product line of a StockTransfer, giving unit, count and an optional expiration date. It
 * shares IStockItemInterface with PurchaseInvoiceItem but carries no price.
 */
using Core.Interface;
using Model.ProductSection;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection;

public class StockTransferItem : BasicClientUserTable, IUserOperationInterface, IClientInterface, IStockItemInterface
{
    public int StockTransferItemId { get; set; }
    public int StockTransferId { get; set; }
    public int ProductId { get; set; }
    public int ProductUnitId { get; set; }
    public float Count { get; set; }
    public string Notes { get; set; }
    /// <summary>
    /// A date-only column that is null when the moved product has no expiration date.
    /// </summary>
    [Column(TypeName = "Date")]
    public DateTime? ExpirationDate { get; set; }

    public virtual StockTransfer StockTransfer { get; set; }

    public virtual Product Product { get; set; }
    public virtual ProductUnit ProductUnit { get; set; }
}

/*
 * One received line of a stock receipt: a product counted in one of its product units as a float,
 * with an optional expiry date and notes, implementing the same IStockItemInterface as the
 * outgoing item.
 */
using Core.Interface;
using Model.ProductSection;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection;

public class StockIncomingItem : BasicClientUserTable, IUserOperationInterface, IClientInterface, IStockItemInterface
{
    public int StockIncomingItemId { get; set; }
    public int StockIncomingId { get; set; }
    public int ProductId { get; set; }
    public int ProductUnitId { get; set; }
    public float Count { get; set; }
    public string Notes { get; set; }

    [Column(TypeName = "Date")]
    public DateTime? ExpirationDate { get; set; }

    public virtual StockIncoming StockIncoming { get; set; }

    public virtual Product Product { get; set; }
    public virtual ProductUnit ProductUnit { get; set; }

}

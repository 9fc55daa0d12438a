/*
 * One issued line of a stock issue: a product, the product unit it is counted in, a float count,
 * an optional expiry date and notes, with the same shape and interface as StockIncomingItem.
 */
using Core.Interface;
using Model.ProductSection;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection;

public class StockOutcomingItem: BasicClientUserTable, IUserOperationInterface, IClientInterface, IStockItemInterface
{
    public int StockOutcomingItemId { get; set; }
    public int StockOutcomingId { get; set; }
    public int ProductId { get; set; }
    public int ProductUnitId { get; set; }
    public float Count { get; set; }
    public string Notes { get; set; }

    [Column(TypeName = "Date")]
    public DateTime? ExpirationDate { get; set; }

    public virtual StockOutcoming StockOutcoming { get; set; }

    public virtual Product Product { get; set; }
    public virtual ProductUnit ProductUnit { get; set; }
}

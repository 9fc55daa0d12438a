/*
 * The header of a move of goods from one ClientStock to another on a given date, with the moved
 * lines in StockTransferItem.
 */
using Core.Interface;
using Model.ClientSection;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection;

public class StockTransfer : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int StockTransferId { get; set; }
    public int FromClientStockId { get; set; }

    public int ToClientStockId { get; set; }
    [Column(TypeName = "Date")]
    public DateTime TransferDate { get; set; }
    public string Notes { get; set; }



    /// <summary>
    /// Both navigations point to ClientStock, so each attribute ties one navigation to its own id
    /// column and keeps source and destination apart.
    /// </summary>
    [ForeignKey("FromClientStockId")]
    public virtual ClientStock FromClientStock { get; set; }
    [ForeignKey("ToClientStockId")]
    public virtual ClientStock ToClientStock { get; set; }

    public virtual ICollection<StockTransferItem> StockTransferItem { get; set; } = new List<StockTransferItem>();
}

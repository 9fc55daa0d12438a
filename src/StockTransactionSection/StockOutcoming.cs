/*
 * Header of a stock issue out of one client stock on a given date, optionally classified; it has
 * the same fields as StockIncoming, and its item rows list what left the stock.
 */
using Core.Interface;
using Model.ClientSection;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection;

public class StockOutcoming: BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int StockOutcomingId { get; set; }
    public int ClientStockId { get; set; }
    public int? StockDocumentClassificationId { get; set; }
    /// <summary>
    /// Date column, so only the day of OutcomingDate is stored.
    /// </summary>
    [Column(TypeName = "Date")]
    public DateTime OutcomingDate { get; set; }
    public string Notes { get; set; }

    public virtual ClientStock ClientStock { get; set; }
    public virtual StockDocumentClassification StockDocumentClassification { get; set; }


    public virtual ICollection<StockOutcomingItem> StockOutcomingItem { get; set; } = new List<StockOutcomingItem>();
}

/*
 * Header of a stock receipt into one client stock on a given date, optionally classified; its item
 * rows list the products and counts received.
 */
using Core.Interface;
using Model.ClientSection;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.StockTransactionSection;

public class StockIncoming : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int StockIncomingId { get; set; }
    public int ClientStockId { get; set; }
    /// <summary>
    /// A null value leaves the receipt unclassified.
    /// </summary>
    public int? StockDocumentClassificationId { get; set; }
    /// <summary>
    /// Date column, so IncomingDate keeps no time of day.
    /// </summary>
    [Column(TypeName = "Date")]
    public DateTime IncomingDate { get; set; }
    public string Notes { get; set; }

    public virtual ClientStock ClientStock { get; set; }
    public virtual StockDocumentClassification StockDocumentClassification { get; set; }

    public virtual ICollection<StockIncomingItem> StockIncomingItem { get; set; } = new List<StockIncomingItem>();
}

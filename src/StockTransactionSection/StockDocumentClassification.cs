/*
 * Named classification for stock documents, typed by an enum; incoming and outgoing stock
 * documents can point to one through an optional id.
 */
using Core.Interface;
using System;
using System.Collections.Generic;
using Core.Enum.Table;

namespace Model.StockTransactionSection;

public class StockDocumentClassification : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int StockDocumentClassificationId { get; set; }
    /// <summary>
    /// The property is called Type but is stored in the StockDocumentClassificationType column.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Column("StockDocumentClassificationType")]
    public StockDocumentClassificationTypeEnum Type { get; set; }
    public string Name { get; set; }


    public virtual ICollection<StockIncoming> StockIncoming { get; set; } = new List<StockIncoming>();
    public virtual ICollection<StockOutcoming> StockOutcoming { get; set; } = new List<StockOutcoming>();
}

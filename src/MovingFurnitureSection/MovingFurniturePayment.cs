/*
 * Records one payment toward a MovingFurniture entry by linking it to a CustomerMoneyTransaction.
 * Both ids are non-nullable, so every payment needs both records.
 */
using Core.Interface;
using Model.CustomerSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.MovingFurnitureSection;

public class MovingFurniturePayment : BasicClientUserTable,IUserOperationInterface,IClientInterface
{
    public int MovingFurniturePaymentId { get; set; }
    public int MovingFurnitureId { get; set; }
    public int CustomerMoneyTransactionId { get; set; }
    /// <summary>
    /// decimal(18, 2) stores up to 18 digits, two of them after the point.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal Paid { get; set; }

    public virtual MovingFurniture MovingFurniture { get; set; }
    public virtual CustomerMoneyTransaction CustomerMoneyTransaction { get; set; }
}

using Core.Interface;
using Model.CustomerSection;

namespace Model.MovingFurnitureSection;

public class MovingFurniturePayment : BasicClientUserTable,IUserOperationInterface,IClientInterface
{
    public int MovingFurniturePaymentId { get; set; }
    public int MovingFurnitureId { get; set; }
    public int CustomerMoneyTransactionId { get; set; }
    public float Paid { get; set; }

    public virtual MovingFurniture MovingFurniture { get; set; }
    public virtual CustomerMoneyTransaction CustomerMoneyTransaction { get; set; }
}

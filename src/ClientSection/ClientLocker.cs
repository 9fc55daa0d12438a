/*
 * Describes a client's locker, which may belong to a branch, a bank, both or neither, with a code,
 * name and soft-delete marker. Money transactions, expenses, checks and moving-furniture records
 * point to it, and CustomerMoneyTransaction does so through two separate relationships.
 */
using Core.Interface;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.SupplierSection;

namespace Model.ClientSection;

public class ClientLocker : BasicMangerTable, IUserOperationInterface, IClientInterface
{
    public int ClientLockerId { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// ClientBranchId and ClientBankId are both optional and independent of each other, so no
    /// combination of the two is rejected by this class.
    /// </summary>
    public int? ClientBranchId { get; set; }
    public int Code { get; set; }
    public int ClientId { get; set; }
    public int? ClientBankId { get; set; }
    public DateTime? DeletedDate { get; set; }
    public bool IsDeleted { get; set; }
    public virtual ClientBranch ClientBranch { get; set; }
    public virtual Client Client { get; set; }
    public virtual ClientBank ClientBank { get; set; }
    public virtual ICollection<ClientUserClientLocker> ClientUserClientLocker { get; set; } = new List<ClientUserClientLocker>();
    public virtual ICollection<ClientMoneyTransaction> ClientMoneyTransaction { get; set; } = new List<ClientMoneyTransaction>();
    public virtual ICollection<ExpenseSection.Expense> Expense{ get; set; }= new List<ExpenseSection.Expense>();
    public virtual ICollection<CustomerMoneyTransaction> CustomerMoneyTransaction { get; set; } = new List<CustomerMoneyTransaction>();
    /// <summary>
    /// Second inverse collection of CustomerMoneyTransaction, paired with a different locker
    /// reference on that entity than the collection above; keep each collection matched to its own
    /// key.
    /// </summary>
    public virtual ICollection<CustomerMoneyTransaction> CustomerMoneyTransaction1 { get; set; } = new List<CustomerMoneyTransaction>();
    public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction { get; set; } = new List<SupplierMoneyTransaction>();
    public virtual ICollection<RefundCustomerMoneyTransaction> RefundCustomerMoneyTransaction { get; set; } = new List<RefundCustomerMoneyTransaction>();
    public virtual ICollection<CustomerBankCheck> CustomerBankCheck { get; set; } = new List<CustomerBankCheck>();
    public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierBankCheck>();
    public virtual ICollection<MovingFurnitureSection.MovingFurniture> MovingFurniture { get; set; } = new List<MovingFurnitureSection.MovingFurniture>();
}

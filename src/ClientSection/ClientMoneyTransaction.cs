/*
 * Records one money movement for a client, tied to a locker and a branch, with separate inbound
 * and outbound amounts, an optional category and an optional link to another transaction of the
 * same class. Its navigation properties connect it to supplier, customer, expense, refund and
 * bank-check records.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Core.Enum.Table;
using Core.Interface;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.SupplierSection;

namespace Model.ClientSection;

public class ClientMoneyTransaction : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int ClientMoneyTransactionId { get; set; }
    public ClientMoneyTransactionTypeEnum TransactionTypeId { get; set; }
    public int ClientLockerId { get; set; }

    public int? ClientMoneyTransactionCategoryId { get; set; }

    public DateTime TransactionDate { get; set; }

    /// <summary>
    /// The column type gives 18 digits with 2 after the point, e.g. 1250.75, and Out uses the same
    /// type.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal In { get; set; }
    [Column(TypeName = "decimal(18, 2)")]
    public decimal Out { get; set; }
    public string Notes { get; set; }
    public int ClientBranchId { get; set; }
    /// <summary>
    /// This is a nullable self-reference, where null means no related transaction; the ForeignKey
    /// attribute on the next line binds the navigation to this id.
    /// </summary>
    public int? RelatedClientMoneyTransactionId { get; set; }
    [ForeignKey(nameof(RelatedClientMoneyTransactionId))] public virtual ClientMoneyTransaction RelatedClientMoneyTransaction { get; set; }
    public virtual ClientBranch ClientBranch { get; set; }
    public virtual ClientLocker ClientLocker { get; set; }
    public virtual SupplierMoneyTransaction SupplierMoneyTransaction { get; set; }
    /// <summary>
    /// These two navigations share the CustomerMoneyTransaction type and differ only by name, one
    /// for visa and one for cash.
    /// </summary>
    public virtual CustomerMoneyTransaction VisaCustomerMoneyTransaction { get; set; }
    public virtual CustomerMoneyTransaction CashCustomerMoneyTransaction { get; set; }
    public virtual Expense Expense { get; set; }
    public virtual ClientMoneyTransactionCategory ClientMoneyTransactionCategory { get; set; }

    public virtual RefundCustomerMoneyTransaction RefundCustomerMoneyTransaction{ get; set; }
    public virtual CustomerBankCheck CustomerBankCheck{ get; set; }
    public virtual CustomerBankCheck CollectionCustomerBankCheck{ get; set; }
    public virtual SupplierBankCheck SupplierBankCheck{ get; set; }



}

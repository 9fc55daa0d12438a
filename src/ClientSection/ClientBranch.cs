/*
 * Describes one branch of a client: its code, name, optional main-branch flag, an optional
 * location split into country, state, town and township, and a soft-delete marker. It points to
 * its Client through ClientId and exposes inverse collections for the stock, lockers, money
 * transactions, checks, invoices and moving-furniture records attached to it.
 */
using Core.Interface;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.MovingFurnitureSection;
using Model.SupplierSection;
using Model.TuningSection;

namespace Model.ClientSection;

public class ClientBranch : BasicMangerTable, IUserOperationInterface, IClientInterface
{
    public int ClientBranchId { get; set; }
    public int Code { get; set; }
    public int ClientId { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// Nullable bool, so three states exist: true, false and null; a test such as IsMain == true
    /// treats null as not main, so handle null explicitly when picking the main branch.
    /// </summary>
    public bool? IsMain { get; set; }
    /// <summary>
    /// Each location level has its own nullable key and nothing here makes a TownId require a
    /// StateId, so any subset of the four may be set.
    /// </summary>
    public int? CountryId { get; set; }
    public int? StateId { get; set; }
    public int? TownId { get; set; }
    public int? TownshipId { get; set; }
    public string Address { get; set; }
    /// <summary>
    /// IsDeleted and DeletedDate mark a soft delete: the row stays in place with its collections,
    /// and nothing in this class sets one from the other.
    /// </summary>
    public DateTime? DeletedDate { get; set; }
    public bool IsDeleted { get; set; }
    public virtual Client Client { get; set; }
    public virtual Country Country { get; set; }
    public virtual State State { get; set; }
    public virtual Town Town { get; set; }
    public virtual Township Township { get; set; }
    public virtual ICollection<ClientUserClientBranch> ClientUserClientBranch { get; set; } = new List<ClientUserClientBranch>();
    public virtual ICollection<ClientStock> ClientStock { get; set; } = new List<ClientStock>();
    public virtual ICollection<ClientLocker> ClientLocker { get; set; } = new List<ClientLocker>();
    public virtual ICollection<ClientMoneyTransaction> ClientMoneyTransaction { get; set; } = new List<ClientMoneyTransaction>();
    public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction { get; set; } = new List<SupplierMoneyTransaction>();
    public virtual ICollection<Model.StockTransactionSection.Invoice.PurchaseInvoice> PurchaseInvoice { get; set; } = new List<Model.StockTransactionSection.Invoice.PurchaseInvoice>();
    public virtual ICollection<CustomerMoneyTransaction> CustomerMoneyTransaction { get; set; } = new List<CustomerMoneyTransaction>();
    public virtual ICollection<ExpenseSection.Expense> Expense { get; set; } = new List<ExpenseSection.Expense>();
    public virtual ICollection<RefundCustomerMoneyTransaction> RefundCustomerMoneyTransaction { get; set; } = new List<RefundCustomerMoneyTransaction>();
    public virtual ICollection<CustomerBankCheck> CustomerBankCheck { get; set; } = new List<CustomerBankCheck>();
    public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierBankCheck>();
    public virtual ICollection<MovingFurniture> MovingFurniture { get; set; } = new List<MovingFurniture>();
    public virtual ICollection<MovingFurniturePriceList> MovingFurniturePriceList { get; set; } = new List<MovingFurniturePriceList>();
}

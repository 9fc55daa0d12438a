/*
 * Defines the client record that many other tables in the model hang from: contract dates, contact
 * details, an active flag with an optional deactivation trail, and one navigation collection per
 * related table owned by the client. Attributes from System.ComponentModel.DataAnnotations set
 * column types, a length limit and a foreign key, while entities such as ClientBranch and
 * ClientLocker carry a ClientId pointing back here. Every collection starts as an empty list, so a
 * new client can be filled or enumerated without null checks.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Core.Interface;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.MangerSection;
using Model.MovingFurnitureSection;
using Model.MovingFurnitureSection.Lookup;
using Model.ProductSection;
using Model.ShipmentSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.SupplierSection;
using Model.TuningSection;

namespace Model.ClientSection;

/// <summary>
/// Inherits BasicMangerTable and implements IUserOperationInterface, so members the base class
/// declares are part of this row too; unlike the other entities in this folder it does not
/// implement IClientInterface.
/// </summary>
public class Client : BasicMangerTable, IUserOperationInterface
{
    /// <summary>
    /// ClientBranch.ClientId and ClientLocker.ClientId refer to this key, so its type must change
    /// together with theirs.
    /// </summary>
    public int ClientId { get; set; }
    public string Email { get; set; }
    public string Name { get; set; }

    /// <summary>
    /// StringLength(100) limits the value in validation and is read by schema mapping as the column
    /// length; the other text properties here carry no such limit.
    /// </summary>
    [StringLength(100)] public string Telephone { get; set; }

    /// <summary>
    /// Stored as a date-only column, so any time of day on the DateTime is lost when saved; compare
    /// these dates by day, not by exact timestamp.
    /// </summary>
    [Column(TypeName = "date")] public DateTime ContractDate { get; set; }

    [Column(TypeName = "date")] public DateTime RenewDate { get; set; }
    public string ContactName { get; set; }
    public string Mobile { get; set; }
    /// <summary>
    /// IsActive, DeactivateId and DeactivateDate are independent: nothing in this class keeps them
    /// consistent, so setting IsActive to false leaves the other two as they were.
    /// </summary>
    public bool IsActive { get; set; }
    public string? DeactivateId { get; set; }
    public DateTime? DeactivateDate { get; set; }
    /// <summary>
    /// ForeignKey(nameof(DeactivateId)) binds this navigation to DeactivateId instead of a
    /// conventionally named key; nameof keeps the link compiling if the property is renamed.
    /// </summary>
    [ForeignKey(nameof(DeactivateId))] public virtual Manger Deactivate { get; set; }
    /// <summary>
    /// These collections hold rows that refer back to this client, as ClientBranch and ClientLocker
    /// do through ClientId; virtual lets a derived proxy type override them, as lazy-loading
    /// mappers do.
    /// </summary>
    public virtual ICollection<ClientUser> ClientUser { get; set; } = new List<ClientUser>();
    public virtual ICollection<ClientBranch> ClientBranch { get; set; } = new List<ClientBranch>();
    public virtual ICollection<ClientStock> ClientStock { get; set; } = new List<ClientStock>();
    public virtual ICollection<ClientModule> ClientModule { get; set; } = new List<ClientModule>();
    public virtual ICollection<ClientLocker> ClientLocker { get; set; } = new List<ClientLocker>();
    public virtual ICollection<ClientMoneyTransaction> ClientMoneyTransaction { get; set; } = new List<ClientMoneyTransaction>();

    public virtual ICollection<ClientMoneyTransactionCategory> ClientMoneyTransactionCategory { get; set; } =
        new List<ClientMoneyTransactionCategory>();

    public virtual ICollection<ClientBank> ClientBank { get; set; } = new List<ClientBank>();
    public virtual ICollection<ProductCategory> ProductCategory { get; set; } = new List<ProductCategory>();
    public virtual ICollection<Manufacturer> Manufacturer { get; set; } = new List<Manufacturer>();
    public virtual ICollection<Product> Product { get; set; } = new List<Product>();
    public virtual ICollection<ProductUnit> ProductUnit { get; set; } = new List<ProductUnit>();
    public virtual ICollection<Unit> Unit { get; set; } = new List<Unit>();
    /// <summary>
    /// Invoice line items have their own collection beside their headers, as do the stock document
    /// items below, so a client's items are reachable without going through each header.
    /// </summary>
    public virtual ICollection<PurchaseInvoice> PurchaseInvoice { get; set; } = new List<PurchaseInvoice>();
    public virtual ICollection<PurchaseInvoiceItem> PurchaseInvoiceItem { get; set; } = new List<PurchaseInvoiceItem>();
    public virtual ICollection<ReturnedPurchaseInvoice> ReturnedPurchaseInvoice { get; set; } = new List<ReturnedPurchaseInvoice>();
    public virtual ICollection<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem { get; set; } =
        new List<ReturnedPurchaseInvoiceItem>();
    public virtual ICollection<StockIncoming> StockIncoming { get; set; } = new List<StockIncoming>();
    public virtual ICollection<StockIncomingItem> StockIncomingItem { get; set; } = new List<StockIncomingItem>();
    public virtual ICollection<StockOutcoming> StockOutcoming { get; set; } = new List<StockOutcoming>();
    public virtual ICollection<StockOutcomingItem> StockOutcomingItem { get; set; } = new List<StockOutcomingItem>();
    public virtual ICollection<StockTransfer> StockTransfer { get; set; } = new List<StockTransfer>();
    public virtual ICollection<StockTransferItem> StockTransferItem { get; set; } = new List<StockTransferItem>();
    public virtual ICollection<StockDocumentClassification> StockDocumentClassification { get; set; } = new List<StockDocumentClassification>();
    public virtual ICollection<Supplier> Supplier { get; set; } = new List<Supplier>();
    public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierBankCheck>();
    public virtual ICollection<SupplierCompany> SupplierCompany { get; set; } = new List<SupplierCompany>();
    public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction { get; set; } = new List<SupplierMoneyTransaction>();
    public virtual ICollection<Customer> Customer { get; set; } = new List<Customer>();
    public virtual ICollection<CustomerMoneyTransaction> CustomerMoneyTransaction { get; set; } = new List<CustomerMoneyTransaction>();
    public virtual ICollection<RefundCustomerMoneyTransaction> RefundCustomerMoneyTransaction { get; set; } =
        new List<RefundCustomerMoneyTransaction>();
    public virtual ICollection<CustomerBankCheck> CustomerBankCheck { get; set; } = new List<CustomerBankCheck>();
    public virtual ICollection<MovingFurniturePayment> MovingFurniturePayment { get; set; } = new List<MovingFurniturePayment>();
    public virtual ICollection<MovingFurniture> MovingFurniture { get; set; } = new List<MovingFurniture>();
    public virtual ICollection<MovingFurnitureItem> MovingFurnitureItem { get; set; } = new List<MovingFurnitureItem>();
    public virtual ICollection<MovingFurniturePriceList> MovingFurniturePriceList { get; set; } = new List<MovingFurniturePriceList>();
    public virtual ICollection<MovingFurniturePriceListItem> MovingFurniturePriceListItem { get; set; } = new List<MovingFurniturePriceListItem>();
    public virtual ICollection<FurnitureType> FurnitureType { get; set; } = new List<FurnitureType>();
    public virtual ICollection<Machine> Machine { get; set; } = new List<Machine>();
    public virtual ICollection<Worker> Worker { get; set; } = new List<Worker>();
    public virtual ICollection<AdditionalCost> AdditionalCost { get; set; } = new List<AdditionalCost>();
    public virtual ICollection<Expense> Expense { get; set; } = new List<Expense>();
    public virtual ICollection<ExpenseCategory> ExpenseCategory { get; set; } = new List<ExpenseCategory>();
    public virtual ICollection<ShipmentCost> ShipmentCost { get; set; } = new List<ShipmentCost>();
}

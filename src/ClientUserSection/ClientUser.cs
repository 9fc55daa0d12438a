/*
 * Defines the application's user record on top of ASP.NET Core Identity's user type with a string
 * key. It adds client ownership, profile fields, soft-delete markers and navigation collections to
 * dozens of related entities. The constructor seeds the key with a new GUID string. Every
 * collection starts as an empty list, so a fresh user can have related rows added before anything
 * is loaded. Most related entity types appear as a pair of collections, one plain and one ending
 * in 1, so each such type holds two separate references back to a user; the link entities and the
 * refresh token each hold a single ClientUserId and get one collection.
 */
using Microsoft.AspNetCore.Identity;
using Model.ClientSection;
using System.ComponentModel.DataAnnotations.Schema;
using Model.CustomerSection;

namespace Model.ClientUserSection
{
    public class ClientUser : IdentityUser<string>
    {
        /// <summary>
        /// ClientMoneyTransaction and ClientMoneyTransaction1 have the same element type, so EF
        /// Core cannot pair them with foreign keys by convention alone. The model mapping has to
        /// tie each one to its own key on the transaction entity, and renaming either property
        /// changes that pairing.
        /// </summary>
        public virtual ICollection<ClientMoneyTransaction> ClientMoneyTransaction { get; set; } = new List<ClientMoneyTransaction>();
        public virtual ICollection<ClientMoneyTransaction> ClientMoneyTransaction1 { get; set; } = new List<ClientMoneyTransaction>();
        /// <summary>
        /// Categories follow the same two-relationship rule as the transactions, and so does every
        /// property ending in 1 below. Adding a new paired entity needs both of its sides mapped
        /// the same way.
        /// </summary>
        public virtual ICollection<ClientMoneyTransactionCategory> ClientMoneyTransactionCategory { get; set; } = new List<ClientMoneyTransactionCategory>();
        public virtual ICollection<ClientMoneyTransactionCategory> ClientMoneyTransactionCategory1 { get; set; } = new List<ClientMoneyTransactionCategory>();
        /// <summary>
        /// Starting from new List means a user built in code never exposes a null collection, so
        /// Add works at once. When EF Core loads related rows it can add them into these existing
        /// lists.
        /// </summary>
        public virtual ICollection<ClientBank> ClientBank { get; set; } = new List<ClientBank>();
        public virtual ICollection<ClientBank> ClientBank1 { get; set; } = new List<ClientBank>();
        /// <summary>
        /// This is one-to-many: each ClientUserRefreshToken row points back through its
        /// ClientUserId, so a user can hold several tokens at once. Expired tokens stay in this
        /// collection, since nothing here filters on ExpiresUtc.
        /// </summary>
        public virtual ICollection<ClientUserRefreshToken> ClientUserRefreshToken { get; set; } = new List<ClientUserRefreshToken>();
        /// <summary>
        /// Branch, locker and stock link rows carry their own IsDeleted and DeletedDate, so these
        /// collections can include soft-deleted assignments. Callers wanting only active links must
        /// filter on IsDeleted.
        /// </summary>
        public virtual ICollection<ClientUserClientBranch> ClientUserClientBranch { get; set; } = new List<ClientUserClientBranch>();
        /// <summary>
        /// Module link rows have no soft-delete fields, so removing an assignment means deleting
        /// the row rather than flagging it.
        /// </summary>
        public virtual ICollection<ClientUserClientModule> ClientUserClientModule { get; set; } = new List<ClientUserClientModule>();
        /// <summary>
        /// Each row links the user to one PartTypePermissionType, so a user's permissions are the
        /// set of these rows. Like modules, they carry no deletion flag.
        /// </summary>
        public virtual ICollection<ClientUserPermission> ClientUserPermission { get; set; } = new List<ClientUserPermission>();
        public virtual ICollection<ClientUserClientStock> ClientUserClientStock { get; set; } = new List<ClientUserClientStock>();
        public virtual ICollection<ClientUserClientLocker> ClientUserClientLocker { get; set; } = new List<ClientUserClientLocker>();
        public virtual ICollection<Model.ProductSection.ProductCategory> ProductCategory { get; set; } = new List<Model.ProductSection.ProductCategory>();
        public virtual ICollection<Model.ProductSection.ProductCategory> ProductCategory1 { get; set; } = new List<Model.ProductSection.ProductCategory>();
        public virtual ICollection<Model.ProductSection.Manufacturer> Manufacturer { get; set; } = new List<Model.ProductSection.Manufacturer>();
        public virtual ICollection<Model.ProductSection.Manufacturer> Manufacturer1 { get; set; } = new List<Model.ProductSection.Manufacturer>();
        public virtual ICollection<Model.ProductSection.Product> Product { get; set; } = new List<Model.ProductSection.Product>();
        public virtual ICollection<Model.ProductSection.Product> Product1 { get; set; } = new List<Model.ProductSection.Product>();
        public virtual ICollection<Model.ProductSection.Unit> Unit { get; set; } = new List<Model.ProductSection.Unit>();
        public virtual ICollection<Model.ProductSection.Unit> Unit1 { get; set; } = new List<Model.ProductSection.Unit>();
        public virtual ICollection<Model.ProductSection.ProductUnit> ProductUnit { get; set; } = new List<Model.ProductSection.ProductUnit>();
        public virtual ICollection<Model.ProductSection.ProductUnit> ProductUnit1 { get; set; } = new List<Model.ProductSection.ProductUnit>();
        /// <summary>
        /// Invoice headers and their item rows each keep their own pair of user collections. A
        /// user's link to an invoice therefore does not imply a link to its items, because each
        /// level records its own references.
        /// </summary>
        public virtual ICollection<Model.StockTransactionSection.Invoice.ReturnedPurchaseInvoice> ReturnedPurchaseInvoice { get; set; } = new List<Model.StockTransactionSection.Invoice.ReturnedPurchaseInvoice>();
        public virtual ICollection<Model.StockTransactionSection.Invoice.ReturnedPurchaseInvoice> ReturnedPurchaseInvoice1 { get; set; } = new List<Model.StockTransactionSection.Invoice.ReturnedPurchaseInvoice>();
        public virtual ICollection<Model.StockTransactionSection.Invoice.PurchaseInvoice> PurchaseInvoice { get; set; } = new List<Model.StockTransactionSection.Invoice.PurchaseInvoice>();
        public virtual ICollection<Model.StockTransactionSection.Invoice.PurchaseInvoice> PurchaseInvoice1 { get; set; } = new List<Model.StockTransactionSection.Invoice.PurchaseInvoice>();
        public virtual ICollection<Model.StockTransactionSection.Invoice.PurchaseInvoiceItem> PurchaseInvoiceItem { get; set; } = new List<Model.StockTransactionSection.Invoice.PurchaseInvoiceItem>();
        public virtual ICollection<Model.StockTransactionSection.Invoice.PurchaseInvoiceItem> PurchaseInvoiceItem1 { get; set; } = new List<Model.StockTransactionSection.Invoice.PurchaseInvoiceItem>();
        public virtual ICollection<Model.StockTransactionSection.Invoice.ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem { get; set; } = new List<Model.StockTransactionSection.Invoice.ReturnedPurchaseInvoiceItem>();
        public virtual ICollection<Model.StockTransactionSection.Invoice.ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem1 { get; set; } = new List<Model.StockTransactionSection.Invoice.ReturnedPurchaseInvoiceItem>();
        /// <summary>
        /// Stock incoming, outgoing and transfer documents and their items repeat the same
        /// header-and-item pattern, each with two user relationships.
        /// </summary>
        public virtual ICollection<Model.StockTransactionSection.StockIncoming> StockIncoming { get; set; } = new List<Model.StockTransactionSection.StockIncoming>();
        public virtual ICollection<Model.StockTransactionSection.StockIncoming> StockIncoming1 { get; set; } = new List<Model.StockTransactionSection.StockIncoming>();
        public virtual ICollection<Model.StockTransactionSection.StockIncomingItem> StockIncomingItem { get; set; } = new List<Model.StockTransactionSection.StockIncomingItem>();
        public virtual ICollection<Model.StockTransactionSection.StockIncomingItem> StockIncomingItem1 { get; set; } = new List<Model.StockTransactionSection.StockIncomingItem>();
        public virtual ICollection<Model.StockTransactionSection.StockOutcoming> StockOutcoming { get; set; } = new List<Model.StockTransactionSection.StockOutcoming>();
        public virtual ICollection<Model.StockTransactionSection.StockOutcoming> StockOutcoming1 { get; set; } = new List<Model.StockTransactionSection.StockOutcoming>();
        public virtual ICollection<Model.StockTransactionSection.StockOutcomingItem> StockOutcomingItem { get; set; } = new List<Model.StockTransactionSection.StockOutcomingItem>();
        public virtual ICollection<Model.StockTransactionSection.StockOutcomingItem> StockOutcomingItem1 { get; set; } = new List<Model.StockTransactionSection.StockOutcomingItem>();
        public virtual ICollection<Model.StockTransactionSection.StockTransfer> StockTransfer { get; set; } = new List<Model.StockTransactionSection.StockTransfer>();
        public virtual ICollection<Model.StockTransactionSection.StockTransfer> StockTransfer1 { get; set; } = new List<Model.StockTransactionSection.StockTransfer>();
        public virtual ICollection<Model.StockTransactionSection.StockTransferItem> StockTransferItem { get; set; } = new List<Model.StockTransactionSection.StockTransferItem>();
        public virtual ICollection<Model.StockTransactionSection.StockTransferItem> StockTransferItem1 { get; set; } = new List<Model.StockTransactionSection.StockTransferItem>();
        public virtual ICollection<Model.StockTransactionSection.StockDocumentClassification> StockDocumentClassification { get; set; } = new List<Model.StockTransactionSection.StockDocumentClassification>();
        public virtual ICollection<Model.StockTransactionSection.StockDocumentClassification> StockDocumentClassification1 { get; set; } = new List<Model.StockTransactionSection.StockDocumentClassification>();
        /// <summary>
        /// The supplier, customer, expense and shipment cost entities below add further pairs.
        /// Deleting a user row therefore touches many foreign keys, which is one reason this class
        /// soft-deletes through IsDeleted instead.
        /// </summary>
        public virtual ICollection<Model.SupplierSection.Supplier> Supplier { get; set; } = new List<Model.SupplierSection.Supplier>();
        public virtual ICollection<Model.SupplierSection.Supplier> Supplier1 { get; set; } = new List<Model.SupplierSection.Supplier>();
        public virtual ICollection<Model.SupplierSection.SupplierCompany> SupplierCompany { get; set; } = new List<Model.SupplierSection.SupplierCompany>();
        public virtual ICollection<Model.SupplierSection.SupplierCompany> SupplierCompany1 { get; set; } = new List<Model.SupplierSection.SupplierCompany>();
        public virtual ICollection<Model.SupplierSection.SupplierMoneyTransaction> SupplierMoneyTransaction { get; set; } = new List<Model.SupplierSection.SupplierMoneyTransaction>();
        public virtual ICollection<Model.SupplierSection.SupplierMoneyTransaction> SupplierMoneyTransaction1 { get; set; } = new List<Model.SupplierSection.SupplierMoneyTransaction>();
        public virtual ICollection<Model.SupplierSection.SupplierBankCheck> SupplierBankCheck { get; set; } = new List<Model.SupplierSection.SupplierBankCheck>();
        public virtual ICollection<Model.SupplierSection.SupplierBankCheck> SupplierBankCheck1 { get; set; } = new List<Model.SupplierSection.SupplierBankCheck>();
        public virtual ICollection<Model.CustomerSection.Customer> Customer { get; set; } = new List<Model.CustomerSection.Customer>();
        public virtual ICollection<Model.CustomerSection.Customer> Customer1 { get; set; } = new List<Model.CustomerSection.Customer>();
        public virtual ICollection<Model.CustomerSection.CustomerMoneyTransaction> CustomerMoneyTransaction { get; set; } = new List<Model.CustomerSection.CustomerMoneyTransaction>();
        public virtual ICollection<Model.CustomerSection.CustomerMoneyTransaction> CustomerMoneyTransaction1 { get; set; } = new List<Model.CustomerSection.CustomerMoneyTransaction>();
        public virtual ICollection<Model.CustomerSection.RefundCustomerMoneyTransaction> RefundCustomerMoneyTransaction { get; set; } = new List<Model.CustomerSection.RefundCustomerMoneyTransaction>();
        public virtual ICollection<Model.CustomerSection.RefundCustomerMoneyTransaction> RefundCustomerMoneyTransaction1 { get; set; } = new List<Model.CustomerSection.RefundCustomerMoneyTransaction>();
        public virtual ICollection<Model.CustomerSection.CustomerBankCheck> CustomerBankCheck { get; set; } = new List<Model.CustomerSection.CustomerBankCheck>();
        public virtual ICollection<Model.CustomerSection.CustomerBankCheck> CustomerBankCheck1 { get; set; } = new List<Model.CustomerSection.CustomerBankCheck>();
        public virtual ICollection<Model.ExpenseSection.ExpenseCategory> ExpenseCategory { get; set; } = new List<Model.ExpenseSection.ExpenseCategory>();
        public virtual ICollection<Model.ExpenseSection.ExpenseCategory> ExpenseCategory1 { get; set; } = new List<Model.ExpenseSection.ExpenseCategory>();
        public virtual ICollection<Model.ExpenseSection.Expense> Expense { get; set; } = new List<Model.ExpenseSection.Expense>();
        public virtual ICollection<Model.ExpenseSection.Expense> Expense1 { get; set; } = new List<Model.ExpenseSection.Expense>();
        public virtual ICollection<Model.ShipmentSection.ShipmentCost> ShipmentCost { get; set; } = new List<Model.ShipmentSection.ShipmentCost>();
        public virtual ICollection<Model.ShipmentSection.ShipmentCost> ShipmentCost1 { get; set; } = new List<Model.ShipmentSection.ShipmentCost>();

        /// <summary>
        /// The moving furniture headers, items, payments, price list items and price lists add five
        /// more pairs of user relationships.
        /// </summary>
        public virtual ICollection<Model.MovingFurnitureSection.MovingFurniture> MovingFurniture { get; set; } = new List<Model.MovingFurnitureSection.MovingFurniture>();
        public virtual ICollection<Model.MovingFurnitureSection.MovingFurniture> MovingFurniture1 { get; set; } = new List<Model.MovingFurnitureSection.MovingFurniture>();
        public virtual ICollection<Model.MovingFurnitureSection.MovingFurnitureItem> MovingFurnitureItem { get; set; } = new List<Model.MovingFurnitureSection.MovingFurnitureItem>();
        public virtual ICollection<Model.MovingFurnitureSection.MovingFurnitureItem> MovingFurnitureItem1 { get; set; } = new List<Model.MovingFurnitureSection.MovingFurnitureItem>();
        public virtual ICollection<Model.MovingFurnitureSection.MovingFurniturePayment> MovingFurniturePayment { get; set; } = new List<Model.MovingFurnitureSection.MovingFurniturePayment>();
        public virtual ICollection<Model.MovingFurnitureSection.MovingFurniturePayment> MovingFurniturePayment1 { get; set; } = new List<Model.MovingFurnitureSection.MovingFurniturePayment>();
        public virtual ICollection<Model.MovingFurnitureSection.MovingFurniturePriceListItem> MovingFurniturePriceListItem { get; set; } = new List<Model.MovingFurnitureSection.MovingFurniturePriceListItem>();
        public virtual ICollection<Model.MovingFurnitureSection.MovingFurniturePriceListItem> MovingFurniturePriceListItem1 { get; set; } = new List<Model.MovingFurnitureSection.MovingFurniturePriceListItem>();
        public virtual ICollection<Model.MovingFurnitureSection.MovingFurniturePriceList> MovingFurniturePriceList { get; set; } = new List<Model.MovingFurnitureSection.MovingFurniturePriceList>();
        public virtual ICollection<Model.MovingFurnitureSection.MovingFurniturePriceList> MovingFurniturePriceList1 { get; set; } = new List<Model.MovingFurnitureSection.MovingFurniturePriceList>();

        /// <summary>
        /// Lookup tables for the furniture section keep the same two-reference pattern as the
        /// transactional tables above.
        /// </summary>
        public virtual ICollection<Model.MovingFurnitureSection.Lookup.FurnitureType> FurnitureType { get; set; } = new List<Model.MovingFurnitureSection.Lookup.FurnitureType>();
        public virtual ICollection<Model.MovingFurnitureSection.Lookup.FurnitureType> FurnitureType1 { get; set; } = new List<Model.MovingFurnitureSection.Lookup.FurnitureType>();
        public virtual ICollection<Model.MovingFurnitureSection.Lookup.Machine> Machine { get; set; } = new List<Model.MovingFurnitureSection.Lookup.Machine>();
        public virtual ICollection<Model.MovingFurnitureSection.Lookup.Machine> Machine1 { get; set; } = new List<Model.MovingFurnitureSection.Lookup.Machine>();
        public virtual ICollection<Model.MovingFurnitureSection.Lookup.Worker> Worker { get; set; } = new List<Model.MovingFurnitureSection.Lookup.Worker>();
        public virtual ICollection<Model.MovingFurnitureSection.Lookup.Worker> Worker1 { get; set; } = new List<Model.MovingFurnitureSection.Lookup.Worker>();
        
        public virtual ICollection<Model.ShipmentSection.AdditionalCost> AdditionalCost { get; set; } = new List<Model.ShipmentSection.AdditionalCost>();
        public virtual ICollection<Model.ShipmentSection.AdditionalCost> AdditionalCost1 { get; set; } = new List<Model.ShipmentSection.AdditionalCost>();

        /// <summary>
        /// Every new instance gets a fresh GUID first, including ones EF Core materialises. For
        /// loaded rows EF then overwrites Id with the stored value, so only unsaved users keep the
        /// generated one.
        /// </summary>
        public ClientUser()
        {
            // Guid.ToString() uses the default D format: 32 lowercase hex digits in groups of
            // 8-4-4-4-12 separated by hyphens, 36 characters in all. The key is therefore set
            // before the row reaches the database.
            Id = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// EF Core treats this as the foreign key of the Client navigation by name convention. As a
        /// non-nullable int it is 0 when unset, so saving without assigning it references client 0.
        /// </summary>
        public int ClientId { get; set; }

        /// <summary>
        /// This is declared as a non-nullable string while nearby fields use string?. With nullable
        /// reference types enabled, EF Core maps it as a required column.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The date column type drops the time of day, so a birth date assigned with a time of
        /// 17:30 reads back as midnight of the same day.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// This is a plain int column with no navigation or range check here, so any integer or
        /// null is stored as given.
        /// </summary>
        [Column(TypeName = "int")]
        public int? GenderId { get; set; }

        public string? Notes { get; set; }

        public string? Photo { get; set; }

        public string? AzurePath { get; set; }

        /// <summary>
        /// RegisterDate is also date-typed but non-nullable. An unset value is DateTime.MinValue,
        /// and any time part is lost on save, so ordering users by registration is only accurate to
        /// the day.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime RegisterDate { get; set; }

        /// <summary>
        /// Unlike RegisterDate, this column has no date type, so it keeps the full time. It is
        /// independent of IsDeleted, and nothing here sets one when the other changes.
        /// </summary>
        public DateTime? DeletedDate { get; set; }

        /// <summary>
        /// This is the soft-delete flag: a flagged user's row and its related rows remain stored.
        /// Nothing in this class hides flagged users from queries.
        /// </summary>
        public bool IsDeleted { get; set; }


        /// <summary>
        /// This navigation pairs with ClientId. Being virtual lets lazy-loading proxies fill it on
        /// access if they are enabled; otherwise it stays null until included, even when ClientId
        /// is valid.
        /// </summary>
        public virtual ClientSection.Client Client { get; set; }

    }

}

/*
 * Declares the unique indexes that enforce natural-key and one-to-one rules in the database. Most
 * entities get a composite unique index on (Code, ClientId): a code is unique within one client,
 * and the same code may appear under different clients. Single-column unique indexes on
 * money-transaction foreign keys let each client money transaction belong to at most one owning
 * record. Filtered indexes apply a rule only to rows where the optional column is set.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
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

namespace Model;

internal static class HasIndexRelation
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
        // Example: ClientBranch rows (Code 1, ClientId 7) and (Code 1, ClientId 8) can coexist,
        // but the database rejects a second (Code 1, ClientId 7).
        modelBuilder.Entity<ClientBranch>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<ClientStock>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        // One row per configuration type per client, and on the next line one row per module per
        // client, so each setting or module appears at most once.
        modelBuilder.Entity<ClientConfiguration>().HasIndex(p => new { p.ClientConfigurationTypeId, p.ClientId }).IsUnique();
        modelBuilder.Entity<ClientModule>().HasIndex(p => new { p.ModuleId, p.ClientId }).IsUnique();
        modelBuilder.Entity<ClientLocker>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<ClientMoneyTransaction>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<ClientBank>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();

        // Email and UserName are unique across all clients, because ClientId is not part of these
        // indexes.
        modelBuilder.Entity<ClientUser>().HasIndex(p => new { p.Email }).IsUnique();
        modelBuilder.Entity<ClientUser>().HasIndex(p => new { p.UserName }).IsUnique();
        // Join rows: a user can be linked to a given branch, stock, locker or permission only
        // once.
        modelBuilder.Entity<ClientUserClientBranch>().HasIndex(p => new { p.ClientUserId, p.ClientBranchId }).IsUnique();
        modelBuilder.Entity<ClientUserClientStock>().HasIndex(p => new { p.ClientUserId, p.ClientStockId }).IsUnique();
        modelBuilder.Entity<ClientUserClientLocker>().HasIndex(p => new { p.ClientUserId, p.ClientLockerId }).IsUnique();
        modelBuilder.Entity<ClientUserPermission>().HasIndex(p => new { p.ClientUserId, p.PartTypePermissionTypeId }).IsUnique();

        modelBuilder.Entity<Manger>().HasIndex(p => new { p.Email }).IsUnique();
        modelBuilder.Entity<Manger>().HasIndex(p => new { p.UserName }).IsUnique();

        modelBuilder.Entity<Product>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        // The filter is raw SQL, so its column name must match the mapped column. Uniqueness holds
        // only among products that have a barcode, and any number of products may have none.
        modelBuilder.Entity<Product>().HasIndex(p => new { p.BarCode, p.ClientId }).IsUnique().HasFilter("BarCode IS NOT NULL");

        modelBuilder.Entity<ProductCategory>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<ProductUnit>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<Unit>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();

        modelBuilder.Entity<PurchaseInvoice>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<PurchaseInvoiceItem>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<StockIncoming>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<StockIncomingItem>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<StockOutcoming>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<StockOutcomingItem>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<StockTransfer>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<StockTransferItem>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<StockDocumentClassification>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();

        modelBuilder.Entity<Supplier>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<SupplierBankCheck>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<SupplierCompany>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<SupplierMoneyTransaction>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        // A unique index on the foreign key alone makes the link one-to-one: a client money
        // transaction can back at most one supplier money transaction. With no filter, every row
        // needs its own value.
        modelBuilder.Entity<SupplierMoneyTransaction>().HasIndex(p => p.ClientMoneyTransactionId).IsUnique();

        // Each pairing of part type and permission type exists once, and ClientUserPermission
        // refers to such a pair by its single id.
        modelBuilder.Entity<PartTypePermissionType>().HasIndex(p => new { p.PartTypeId, p.PermissionTypeId }).IsUnique();
        modelBuilder.Entity<IPInfo>().HasIndex(p => p.IP).IsUnique();

        modelBuilder.Entity<Customer>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();

        modelBuilder.Entity<CustomerMoneyTransaction>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        // The visa and cash client money transactions can each be claimed by only one customer
        // transaction. Rows that leave the column null are exempt.
        modelBuilder.Entity<CustomerMoneyTransaction>().HasIndex(p => p.VisaClientMoneyTransactionId).IsUnique()
            .HasFilter("VisaClientMoneyTransactionId IS NOT NULL");
        modelBuilder.Entity<CustomerMoneyTransaction>().HasIndex(p => p.CashClientMoneyTransactionId).IsUnique()
            .HasFilter("CashClientMoneyTransactionId IS NOT NULL");

        // Refunds, bank checks and expenses below follow the same one-to-one pattern on
        // ClientMoneyTransactionId.
        modelBuilder.Entity<RefundCustomerMoneyTransaction>().HasIndex(p => p.ClientMoneyTransactionId).IsUnique();
        modelBuilder.Entity<RefundCustomerMoneyTransaction>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();

        modelBuilder.Entity<CustomerBankCheck>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<CustomerBankCheck>().HasIndex(p => p.ClientMoneyTransactionId).IsUnique();
        // The filter lets any number of checks leave the collection transaction empty, while every
        // non-null value stays distinct.
        modelBuilder.Entity<CustomerBankCheck>().HasIndex(p => p.CollectionClientMoneyTransactionId).IsUnique()
            .HasFilter("CollectionClientMoneyTransactionId IS NOT NULL");

        modelBuilder.Entity<Expense>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<Expense>().HasIndex(p => p.ClientMoneyTransactionId).IsUnique();

        modelBuilder.Entity<ShipmentCost>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();

        modelBuilder.Entity<FurnitureType>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<Machine>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<Worker>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();

        // Moving-furniture entities, including item and price-list rows, each need their own code
        // per client.
        modelBuilder.Entity<AdditionalCost>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<MovingFurniturePayment>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<MovingFurniture>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<MovingFurnitureItem>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<MovingFurniturePriceList>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
        modelBuilder.Entity<MovingFurniturePriceListItem>().HasIndex(p => new { p.Code, p.ClientId }).IsUnique();
    }
}

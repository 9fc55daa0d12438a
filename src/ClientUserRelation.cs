/*
 * Registers every relationship in which a ClientUser is the principal, using EF Core's fluent API
 * on the ModelBuilder it is given. Most dependent entities hold two references to ClientUser,
 * Created and Modified, and each is paired with its own collection on ClientUser: the plain name
 * for Created and the name ending in 1 for Modified. A smaller group of link and token entities
 * have a single ClientUser reference. Every relationship is one-to-many with
 * DeleteBehavior.Restrict, so removing a ClientUser never reaches its dependent rows.
 */
namespace Model;

using Model.ClientSection;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.MovingFurnitureSection;
using Model.MovingFurnitureSection.Lookup;
using Model.ProductSection;
using Model.ShipmentSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.SupplierSection;

using Microsoft.EntityFrameworkCore;

/// <summary>
/// Holds one static method and no state, so it can be applied to any ModelBuilder without setup.
/// Its relationship settings become part of the model only if Apply runs while that model is still
/// being built.
/// </summary>
internal static class ClientUserRelation
{
    /// <summary>
    /// Each statement starts again from modelBuilder.Entity&lt;ClientUser&gt;(), which returns the
    /// builder for the same entity type, so the statements add to one configuration. Their order
    /// does not matter. Foreign keys are not named here, so EF Core picks them by convention from
    /// each dependent type and creates a shadow property if none matches. Whether a reference is
    /// required follows the dependent's own property types, because nothing here calls IsRequired.
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        // Pairing ClientMoneyTransaction with Created, and ClientMoneyTransaction1 on the next
        // statement with Modified, is what lets EF Core tell two references between the same two
        // types apart. Without these explicit pairs, convention alone cannot decide which
        // collection belongs to which reference, and EF Core reports the relationship as
        // ambiguous. Restrict means that deleting a ClientUser still named by any transaction
        // fails instead of removing or orphaning the transaction.
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientMoneyTransaction)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        // Follows the naming rule used all through this method: a collection ending in 1 always
        // pairs with Modified, and the same name without the suffix pairs with Created. Swapping
        // the two would attach each reference to the wrong collection when the model is built.
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientMoneyTransaction1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientMoneyTransactionCategory)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientMoneyTransactionCategory1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientBank)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientBank1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        // From here to the ClientUserClientStock pair, each dependent has one navigation named
        // ClientUser instead of a Created and Modified pair. That makes one relationship per type.
        // Restrict still applies, so a ClientUser with refresh tokens, branch, module, permission
        // or stock links cannot be deleted until those rows are removed first.
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientUserRefreshToken)
                        .WithOne(u => u.ClientUser).OnDelete(DeleteBehavior.Restrict);
        // ClientUserClientBranch is configured only from the ClientUser side here. Any link it has
        // to a branch is set up elsewhere or by convention, so deleting from this side leaves that
        // other relationship untouched.
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientUserClientBranch)
                        .WithOne(u => u.ClientUser).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientUserClientModule)
                        .WithOne(u => u.ClientUser).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientUserPermission)
                        .WithOne(u => u.ClientUser).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ClientUserClientStock)
                        .WithOne(u => u.ClientUser).OnDelete(DeleteBehavior.Restrict);
        // The product catalogue types, ProductCategory, Manufacturer, Product, Unit and
        // ProductUnit, each get a Created and a Modified pair. That makes ten relationships up to
        // the ProductUnit1 statement.
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ProductCategory)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ProductCategory1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.Manufacturer)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.Manufacturer1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.Product)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.Product1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.Unit)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.Unit1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ProductUnit)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ProductUnit1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        // Purchase invoices and their items are configured separately. An item therefore keeps its
        // own Created and Modified references, and its own Restrict rule, apart from the invoice
        // that holds it.
        modelBuilder.Entity<ClientUser>().HasMany(u => u.PurchaseInvoice)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.PurchaseInvoice1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.PurchaseInvoiceItem)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.PurchaseInvoiceItem1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        // The returned invoices follow the same pattern as purchase invoices, with headers and
        // items configured as separate relationships.
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ReturnedPurchaseInvoice)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ReturnedPurchaseInvoice1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ReturnedPurchaseInvoiceItem)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ReturnedPurchaseInvoiceItem1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        // The stock incoming, outgoing and transfer headers and items each get two relationships.
        // That is twelve in total, up to the StockTransferItem1 statement.
        modelBuilder.Entity<ClientUser>().HasMany(u => u.StockIncoming)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.StockIncoming1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.StockIncomingItem)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.StockIncomingItem1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.StockOutcoming)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.StockOutcoming1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.StockOutcomingItem)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.StockOutcomingItem1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.StockTransfer)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.StockTransfer1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.StockTransferItem)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.StockTransferItem1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        // StockDocumentClassification follows the same Created and Modified pattern as the stock
        // documents above it, and it is also restricted on delete.
        modelBuilder.Entity<ClientUser>().HasMany(u => u.StockDocumentClassification)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.StockDocumentClassification1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        // The supplier types, Supplier, SupplierBankCheck, SupplierCompany and
        // SupplierMoneyTransaction, each get a Created and a Modified pair.
        modelBuilder.Entity<ClientUser>().HasMany(u => u.Supplier)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.Supplier1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.SupplierBankCheck)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.SupplierBankCheck1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.SupplierCompany)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.SupplierCompany1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.SupplierMoneyTransaction)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.SupplierMoneyTransaction1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        // The customer types, including RefundCustomerMoneyTransaction, which is configured
        // separately from CustomerMoneyTransaction, each get two restricted relationships.
        modelBuilder.Entity<ClientUser>().HasMany(u => u.Customer)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.Customer1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.CustomerMoneyTransaction)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.CustomerMoneyTransaction1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.RefundCustomerMoneyTransaction)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.RefundCustomerMoneyTransaction1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.CustomerBankCheck)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.CustomerBankCheck1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        // ExpenseCategory, Expense and ShipmentCost are configured in the same way. Each has its
        // own pair of collections on ClientUser.
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ExpenseCategory)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ExpenseCategory1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.Expense)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.Expense1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ShipmentCost)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.ShipmentCost1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        // The moving furniture types follow from here to the end: FurnitureType, Worker, Machine,
        // MovingFurniture and its payments and items, the price list and its items, and
        // AdditionalCost. Each one adds a Created and a Modified relationship.
        modelBuilder.Entity<ClientUser>().HasMany(u => u.FurnitureType)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.FurnitureType1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.Worker)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.Worker1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.Machine)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.Machine1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.MovingFurniture)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.MovingFurniture1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.MovingFurniturePayment)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.MovingFurniturePayment1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.MovingFurnitureItem)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.MovingFurnitureItem1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        // The price list items and the price list are configured as separate relationships. Each
        // keeps its own restricted references to ClientUser.
        modelBuilder.Entity<ClientUser>().HasMany(u => u.MovingFurniturePriceListItem)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.MovingFurniturePriceListItem1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.MovingFurniturePriceList)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.MovingFurniturePriceList1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        // Adding a new dependent type that has Created and Modified references means adding two
        // statements like these. The plain collection goes with Created and the one ending in 1
        // goes with Modified. Otherwise EF Core may not be able to pair the new references on its
        // own.
        modelBuilder.Entity<ClientUser>().HasMany(u => u.AdditionalCost)
                        .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClientUser>().HasMany(u => u.AdditionalCost1)
                        .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
    }
}

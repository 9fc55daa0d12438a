/*
 * Configures the EF Core model so that a Client row is the principal of many kinds of dependent
 * row: branches, users, stocks, banks, products, invoices, stock movements, suppliers, customers,
 * furniture moves and expenses. Each dependent points back through a Client reference. Every
 * relationship is built the same way: a collection on the principal is paired with a single
 * reference on the dependent, and deletion is restricted. ClientBank is also set up as a principal
 * for bank checks and lockers. Apply only adds configuration to the ModelBuilder it receives, so
 * it must run while the model is being built.
 */
using Microsoft.EntityFrameworkCore;

namespace Model
{
    internal static class ClientRelation
    {
        /// <summary>
        /// Each block configures a separate relationship, so the order of the blocks does not
        /// change the resulting model.
        /// </summary>
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // Restrict means EF Core does not cascade or null out dependents when a Client is
            // deleted, and the generated foreign key does not cascade either. Deleting a Client
            // that still has branch rows fails, so those rows must be removed or reassigned first.
            // The same holds for every relationship below.
            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.ClientBranch)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            // WithOne names the inverse navigation, so Client.ClientUser and ClientUser.Client
            // describe one relationship with one foreign key instead of two unrelated ones. Naming
            // it explicitly keeps the pairing unambiguous if a dependent ever gains a second
            // reference to Client.
            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.ClientUser)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.ClientMoneyTransaction)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.ClientMoneyTransactionCategory)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.ClientStock)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.ClientLocker)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);
      
            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.ClientModule)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);
            
            
            // ClientBank is a dependent of Client here and becomes a principal in the next blocks,
            // so bank checks and lockers hang off both a Client and a ClientBank.
            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.ClientBank)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            // CustomerBankCheck therefore carries two foreign keys, one to ClientBank here and one
            // to Client further down. Because both are Restrict, a delete of a Client cannot
            // spread to a check along either path, and a ClientBank that still has checks cannot
            // be deleted.
            modelBuilder.Entity<ClientSection.ClientBank>()
                .HasMany(u => u.CustomerBankCheck)
                .WithOne(u => u.ClientBank)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.ClientBank>()
                .HasMany(u => u.SupplierBankCheck)
                .WithOne(u => u.ClientBank)
                .OnDelete(DeleteBehavior.Restrict);
             
            // ClientLocker likewise references both Client and ClientBank. These are two
            // independent relationships, and this configuration does not require a locker's
            // ClientBank to belong to the same Client.
            modelBuilder.Entity<ClientSection.ClientBank>()
                .HasMany(u => u.ClientLocker)
                .WithOne(u => u.ClientBank)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.ProductCategory)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.Product)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.Manufacturer)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.ProductUnit)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.Unit)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.PurchaseInvoice)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            // Line-item entities such as PurchaseInvoiceItem are linked to Client directly, not
            // only through their parent document. Each item row carries its own Client key, so a
            // Client stays undeletable for as long as any item rows exist, even after the
            // documents themselves are gone.
            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.PurchaseInvoiceItem)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.ReturnedPurchaseInvoice)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.ReturnedPurchaseInvoiceItem)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.StockIncoming)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.StockIncomingItem)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.StockOutcoming)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.StockOutcomingItem)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            // StockTransfer depends on Client here and on two ClientStock rows in
            // ClientStockRelation. A transfer row therefore blocks deletion of its Client and of
            // both stocks.
            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.StockTransfer)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.StockTransferItem)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.StockDocumentClassification)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.Supplier)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            // SupplierBankCheck has a Client key here in addition to its ClientBank key above. The
            // two keys are set independently, as they are for CustomerBankCheck.
            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.SupplierBankCheck)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.SupplierCompany)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.SupplierMoneyTransaction)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.Customer)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.CustomerMoneyTransaction)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.CustomerBankCheck)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.RefundCustomerMoneyTransaction)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.FurnitureType)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.Machine)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.Worker)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.AdditionalCost)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.MovingFurniturePayment)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.MovingFurniture)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.MovingFurnitureItem)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.MovingFurniturePriceList)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.MovingFurniturePriceListItem)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.Expense)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.ExpenseCategory)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);

            // To add another entity owned by Client, follow the same form: a collection on Client,
            // a Client reference on the dependent, and Restrict, so delete behaviour stays
            // consistent across the model.
            modelBuilder.Entity<ClientSection.Client>()
                .HasMany(u => u.ShipmentCost)
                .WithOne(u => u.Client)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}

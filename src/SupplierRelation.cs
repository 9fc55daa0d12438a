/*
 * Configures Entity Framework Core relationships around suppliers on a ModelBuilder. A supplier
 * company has many suppliers, and each supplier has many purchase invoices, two kinds of bank
 * checks and money transactions. Every relationship uses DeleteBehavior.Restrict, so deleting a
 * parent row that still has dependents is refused rather than cascaded. Apply only adds
 * configuration and returns nothing, so it has effect only while the model is being built.
 */
using Microsoft.EntityFrameworkCore;

using Model.CustomerSection;
using Model.StockTransactionSection.Invoice;
using Model.SupplierSection;

namespace Model
{
    internal static class SupplierRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {

            modelBuilder.Entity<SupplierCompany>().
                        HasMany(u => u.Supplier).
                        WithOne(u => u.SupplierCompany).
                        OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Supplier>().
                        HasMany(u => u.PurchaseInvoice).
                        WithOne(u => u.Supplier).
                        OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Supplier>().
                        HasMany(u => u.SupplierBankCheck).
                        WithOne(u => u.Supplier).
                        OnDelete(DeleteBehavior.Restrict);

            // A CustomerBankCheck can also refer to a Supplier, apart from its one-to-one link to
            // a money transaction configured below.
            modelBuilder.Entity<Supplier>().
                        HasMany(u => u.CustomerBankCheck).
                        WithOne(u => u.Supplier).
                        OnDelete(DeleteBehavior.Restrict);


            modelBuilder.Entity<Supplier>().
                        HasMany(u => u.SupplierMoneyTransaction).
                        WithOne(u => u.Supplier).
                        OnDelete(DeleteBehavior.Restrict);

            // In a one-to-one link EF Core cannot tell which side is dependent, so
            // HasForeignKey<CustomerBankCheck> names the check, holding
            // SupplierMoneyTransactionId, as the dependent.
            modelBuilder.Entity<SupplierMoneyTransaction>()
                .HasOne(a => a.CustomerBankCheck)
                .WithOne(b => b.SupplierMoneyTransaction)
                .HasForeignKey<CustomerBankCheck>(b => b.SupplierMoneyTransactionId)
                .OnDelete(DeleteBehavior.Restrict);



        }
    }
}

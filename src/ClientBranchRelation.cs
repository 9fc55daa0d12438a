/*
 * Configures the one-to-many relationships in which a client branch is the principal, pairing each
 * of its collections with the dependent's ClientBranch navigation. Every relationship uses
 * Restrict, so the database refuses to delete a branch while stock, user links, money
 * transactions, invoices, lockers, expenses, bank checks, moving jobs or price lists still point
 * at it. Apply is called from SqlContext.OnModelCreating while the model is built.
 */
namespace Model;

using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.MovingFurnitureSection;
using Model.StockTransactionSection.Invoice;
using Model.SupplierSection;

internal static class ClientBranchRelation
{
    /// <summary>
    /// Naming both ends in HasMany and WithOne makes each collection and its reference one
    /// relationship. If WithOne named no navigation, convention could build a second, separate
    /// foreign key.
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.ClientStock)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.ClientUserClientBranch)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);


        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.SupplierMoneyTransaction)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.ClientMoneyTransaction)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.PurchaseInvoice)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.ClientLocker)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.CustomerMoneyTransaction)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);


        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.RefundCustomerMoneyTransaction)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientBranch>()
    .HasMany(u => u.Expense)
    .WithOne(u => u.ClientBranch)
    .OnDelete(DeleteBehavior.Restrict);


        modelBuilder.Entity<ClientBranch>()
    .HasMany(u => u.SupplierBankCheck)
    .WithOne(u => u.ClientBranch)
    .OnDelete(DeleteBehavior.Restrict);


        modelBuilder.Entity<ClientBranch>()
            .HasMany(u => u.CustomerBankCheck)
            .WithOne(u => u.ClientBranch)
            .OnDelete(DeleteBehavior.Restrict);
        // Restrict also means there is no cascade: deleting a branch never removes
        // moving-furniture records, so they must be reassigned or deleted first.
        modelBuilder.Entity<ClientBranch>()
.HasMany(u => u.MovingFurniture)
.WithOne(u => u.ClientBranch)
.OnDelete(DeleteBehavior.Restrict);


        modelBuilder.Entity<ClientBranch>()
    .HasMany(u => u.MovingFurniturePriceList)
    .WithOne(u => u.ClientBranch)
    .OnDelete(DeleteBehavior.Restrict);
    }
}

/*
 * Configures the relationships in which a client locker is the principal. Each one uses Restrict,
 * so a locker cannot be deleted while user links, money transactions, expenses, bank checks or
 * moving jobs reference it.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.MovingFurnitureSection;
using Model.StockTransactionSection.Invoice;
using Model.SupplierSection;

namespace Model;

internal static class ClientLockerRelation
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<ClientLocker>()
            .HasMany(u => u.ClientUserClientLocker)
            .WithOne(u => u.ClientLocker)
            .OnDelete(DeleteBehavior.Restrict);


        modelBuilder.Entity<ClientLocker>()
            .HasMany(u => u.ClientMoneyTransaction)
            .WithOne(u => u.ClientLocker)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientLocker>()
.HasMany(u => u.Expense)
.WithOne(u => u.ClientLocker)
.OnDelete(DeleteBehavior.Restrict);


        // Customer money transactions point at a locker twice, as CashLocker and VisaLocker, so
        // each reference is paired with its own collection. Without this, convention cannot tell
        // which collection goes with which reference.
        modelBuilder.Entity<ClientLocker>()
            .HasMany(u => u.CustomerMoneyTransaction)
            .WithOne(u => u.CashLocker)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientLocker>()
            .HasMany(u => u.CustomerMoneyTransaction1)
            .WithOne(u => u.VisaLocker)
            .OnDelete(DeleteBehavior.Restrict);

        // Moving-furniture jobs link through their CashLocker reference, not a ClientLocker one.
        modelBuilder.Entity<ClientLocker>()
.HasMany(u => u.MovingFurniture)
.WithOne(u => u.CashLocker)
.OnDelete(DeleteBehavior.Restrict);


        modelBuilder.Entity<ClientLocker>()
.HasMany(u => u.RefundCustomerMoneyTransaction)
.WithOne(u => u.ClientLocker)
.OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientLocker>()
    .HasMany(u => u.CustomerBankCheck)
    .WithOne(u => u.ClientLocker)
    .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClientLocker>()
.HasMany(u => u.SupplierBankCheck)
.WithOne(u => u.ClientLocker)
    .OnDelete(DeleteBehavior.Restrict);





    }
}

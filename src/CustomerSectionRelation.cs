/*
 * Sets up the Customer-side one-to-many relationships, all with DeleteBehavior.Restrict. A
 * Customer or CustomerMoneyTransaction that dependent rows still reference cannot be deleted, and
 * nothing is removed by cascade. Each HasMany/WithOne pair names both navigations, so the two
 * sides form a single relationship.
 */
using Microsoft.EntityFrameworkCore;
using Model.CustomerSection;
using Model.MovingFurnitureSection;

namespace Model;

internal static class CustomerSectionRelation
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Customer>()
            .HasMany(u => u.MovingFurniture)
            .WithOne(u => u.Customer)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Customer>()
            .HasMany(u => u.CustomerMoneyTransaction)
            .WithOne(u => u.Customer)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Customer>()
            .HasMany(u => u.CustomerBankCheck)
            .WithOne(u => u.Customer)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Customer>()
            .HasMany(u => u.RefundCustomerMoneyTransaction)
            .WithOne(u => u.Customer)
            .OnDelete(DeleteBehavior.Restrict);

        // This relationship starts from CustomerMoneyTransaction rather than Customer, linking
        // each MovingFurniturePayment to one transaction.
        modelBuilder.Entity<CustomerMoneyTransaction>()
            .HasMany(u => u.MovingFurniturePayment)
            .WithOne(u => u.CustomerMoneyTransaction)
            .OnDelete(DeleteBehavior.Restrict);
    }
}

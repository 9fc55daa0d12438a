/*
 * Configures ExpenseCategory links with Restrict deletes, so a category cannot be deleted while
 * expenses or child categories still reference it.
 */
using Microsoft.EntityFrameworkCore;
using Model.ExpenseSection;

namespace Model;

internal static class ExpenseRelation
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<ExpenseCategory>()
            .HasMany(u => u.Expense)
            .WithOne(u => u.ExpenseCategory)
            .OnDelete(DeleteBehavior.Restrict);

        // Self-reference: categories form a tree through ExpenseCategoryParent, so a subtree must
        // be removed from the leaves upward.
        modelBuilder.Entity<ExpenseCategory>()
            .HasMany(u => u.Children)
            .WithOne(u => u.ExpenseCategoryParent)
            .OnDelete(DeleteBehavior.Restrict);
    }
}

/*
 * Sets up the foreign keys among product categories, manufacturers, products, units and the stock
 * and invoice line items that name a product. Every key uses Restrict, so a row that is still
 * referenced cannot be deleted. RecordTests expects removing a product or unit that a stock item
 * uses to throw.
 */
using Microsoft.EntityFrameworkCore;
using Model.ProductSection;

namespace Model;

internal static class ProductRelation
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<ProductCategory>()
            .HasMany(u => u.Product)
            .WithOne(u => u.ProductCategory)
            .OnDelete(DeleteBehavior.Restrict);

        // A category's Children point back to it through ProductCategoryParent. A category with
        // subcategories can therefore only be deleted after they no longer refer to it.
        modelBuilder.Entity<ProductCategory>()
            .HasMany(u => u.Children)
            .WithOne(u => u.ProductCategoryParent)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Manufacturer>()
            .HasMany(u => u.Product)
            .WithOne(u => u.Manufacturer)
            .OnDelete(DeleteBehavior.Restrict);

        // ProductUnit links a Product to a Unit. Together with the Unit relation below, neither
        // side can be removed while a product unit names it.
        modelBuilder.Entity<Product>()
            .HasMany(u => u.ProductUnit)
            .WithOne(u => u.Product)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Unit>()
            .HasMany(u => u.ProductUnit)
            .WithOne(u => u.Unit)
            .OnDelete(DeleteBehavior.Restrict);

        // Each line item keys to both the Product and the specific ProductUnit, giving two
        // independent restricted references per line.
        modelBuilder.Entity<Product>()
            .HasMany(u => u.StockIncomingItem)
            .WithOne(u => u.Product)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ProductUnit>()
            .HasMany(u => u.StockIncomingItem)
            .WithOne(u => u.ProductUnit)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Product>()
            .HasMany(u => u.StockOutcomingItem)
            .WithOne(u => u.Product)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ProductUnit>()
            .HasMany(u => u.StockOutcomingItem)
            .WithOne(u => u.ProductUnit)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Product>()
            .HasMany(u => u.StockTransferItem)
            .WithOne(u => u.Product)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ProductUnit>()
            .HasMany(u => u.StockTransferItem)
            .WithOne(u => u.ProductUnit)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Product>()
            .HasMany(u => u.PurchaseInvoiceItem)
            .WithOne(u => u.Product)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ProductUnit>()
            .HasMany(u => u.PurchaseInvoiceItem)
            .WithOne(u => u.ProductUnit)
            .OnDelete(DeleteBehavior.Restrict);
    }
}

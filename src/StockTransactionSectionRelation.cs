/*
 * Ties stock documents (incoming, outgoing, transfer) and purchase invoices to their line items,
 * classifications and returns. Every key uses Restrict, so headers and originals cannot be deleted
 * while lines or returns refer to them.
 */
using Microsoft.EntityFrameworkCore;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;

namespace Model;

internal static class StockTransactionSectionRelation
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
        // Deleting a document header is refused until its items are gone, so a caller must remove
        // the lines first. RecordTests expects removing a stock incoming that still has an item to
        // throw.
        modelBuilder.Entity<StockIncoming>()
            .HasMany(u => u.StockIncomingItem)
            .WithOne(u => u.StockIncoming)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<StockOutcoming>()
            .HasMany(u => u.StockOutcomingItem)
            .WithOne(u => u.StockOutcoming)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<StockTransfer>()
            .HasMany(u => u.StockTransferItem)
            .WithOne(u => u.StockTransfer)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<StockDocumentClassification>()
            .HasMany(u => u.StockIncoming)
            .WithOne(u => u.StockDocumentClassification)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<StockDocumentClassification>()
            .HasMany(u => u.StockOutcoming)
            .WithOne(u => u.StockDocumentClassification)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<PurchaseInvoice>()
            .HasMany(u => u.PurchaseInvoiceItem)
            .WithOne(u => u.PurchaseInvoice)
            .OnDelete(DeleteBehavior.Restrict);

        // A returned invoice refers to the purchase invoice it returns, and each returned line
        // (below) refers to the original invoice line. An invoice or line that has been returned
        // therefore cannot be deleted.
        modelBuilder.Entity<PurchaseInvoice>()
            .HasMany(u => u.ReturnedPurchaseInvoice)
            .WithOne(u => u.PurchaseInvoice)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ReturnedPurchaseInvoice>()
            .HasMany(u => u.ReturnedPurchaseInvoiceItem)
            .WithOne(u => u.ReturnedPurchaseInvoice)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<PurchaseInvoiceItem>()
            .HasMany(u => u.ReturnedPurchaseInvoiceItem)
            .WithOne(u => u.PurchaseInvoiceItem)
            .OnDelete(DeleteBehavior.Restrict);
    }
}

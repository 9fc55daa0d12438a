/*
 * Configures the EF Core relationships in which a ClientStock is the principal: user assignments,
 * purchase invoices, incoming and outgoing stock documents, and both ends of stock transfers. Each
 * one uses restricted deletion, so a stock that any of these rows still references cannot be
 * deleted.
 */
using Microsoft.EntityFrameworkCore;

namespace Model
{
    internal static class ClientStockRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
           
            modelBuilder.Entity<ClientSection.ClientStock>()
                .HasMany(u => u.ClientUserClientStock)
                .WithOne(u => u.ClientStock)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.ClientStock>()
                .HasMany(u => u.PurchaseInvoice)
                .WithOne(u => u.ClientStock)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.ClientStock>()
                .HasMany(u => u.StockIncoming)
                .WithOne(u => u.ClientStock)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.ClientStock>()
                .HasMany(u => u.StockOutcoming)
                .WithOne(u => u.ClientStock)
                .OnDelete(DeleteBehavior.Restrict);

            // StockTransfer references ClientStock twice, so each collection is paired with its
            // own reference by name, which yields two separate foreign keys. Without this explicit
            // pairing, EF Core could not tell which collection belongs to which reference.
            modelBuilder.Entity<ClientSection.ClientStock>()
                .HasMany(u => u.StockTransferFrom)
                .WithOne(u => u.FromClientStock)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClientSection.ClientStock>()
                .HasMany(u => u.StockTransferTo)
                .WithOne(u => u.ToClientStock)
                .OnDelete(DeleteBehavior.Restrict);

        }
    }
}

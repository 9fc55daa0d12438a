/*
 * Registers the foreign keys that tie a Manger to the records it created, modified or deactivated,
 * and is applied while the model is being built. Each call pairs a collection on Manger with one
 * reference on the other entity: the unsuffixed collection goes with Created, the one ending in 1
 * with Modified, and Client2 with Deactivate. Every relation uses Restrict, so removing a Manger
 * that any of these records still points to fails instead of cascading or clearing the reference.
 */
using Microsoft.EntityFrameworkCore;
using Model.MangerSection;

namespace Model;

internal static class MangerRelation
{
    /// <summary>
    /// Must run on the ModelBuilder before the model is finalized. Each HasMany/WithOne names both
    /// ends, so EF maps exactly one foreign key per pair. By convention alone it could not pair
    /// them, because one entity refers to Manger two or three times.
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Manger>().HasMany(u => u.MangerRefreshToken)
            .WithOne(u => u.Manger).OnDelete(DeleteBehavior.Restrict);

        // Client points to Manger three times. With cascade on more than one of these keys, SQL
        // Server would see multiple cascade paths from Manger to Client and reject the table, so
        // all three stay restricted.
        modelBuilder.Entity<Manger>().HasMany(u => u.Client)
            .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        // Client1 holds the clients this manager last modified and Client2 those it deactivated. A
        // client saved with three different managers comes back once in each matching collection,
        // as RecordTests checks.
        modelBuilder.Entity<Manger>().HasMany(u => u.Client1)
            .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Manger>().HasMany(u => u.Client2)
            .WithOne(u => u.Deactivate).OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Manger>().HasMany(u => u.ClientBranch)
            .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Manger>().HasMany(u => u.ClientBranch1)
            .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Manger>().HasMany(u => u.ClientStock)
            .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Manger>().HasMany(u => u.ClientStock1)
            .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Manger>().HasMany(u => u.ClientConfiguration)
            .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Manger>().HasMany(u => u.ClientConfiguration1)
            .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Manger>().HasMany(u => u.ClientLocker)
            .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Manger>().HasMany(u => u.ClientLocker1)
            .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Manger>().HasMany(u => u.Country)
            .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Manger>().HasMany(u => u.Country1)
            .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Manger>().HasMany(u => u.State)
            .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Manger>().HasMany(u => u.State1)
            .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Manger>().HasMany(u => u.Town)
            .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Manger>().HasMany(u => u.Town1)
            .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Manger>().HasMany(u => u.Township)
            .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Manger>().HasMany(u => u.Township1)
            .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Manger>().HasMany(u => u.HeardAboutUs)
            .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Manger>().HasMany(u => u.HeardAboutUs1)
            .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Manger>().HasMany(u => u.Module)
            .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Manger>().HasMany(u => u.Module1)
            .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Manger>().HasMany(u => u.MovingFurnitureStatus)
            .WithOne(u => u.Created).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Manger>().HasMany(u => u.MovingFurnitureStatus1)
            .WithOne(u => u.Modified).OnDelete(DeleteBehavior.Restrict);
    }
}

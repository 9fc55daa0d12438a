/*
 * Registers the Entity Framework Core relationships of the moving-furniture section.
 * MovingFurniture is the central row. It has many payments, items, workers, machines, shipment
 * costs and additional costs, and it refers to a status and a price list. Lookup rows such as
 * Worker, Machine, AdditionalCost and FurnitureType reach MovingFurniture records through those
 * child collections, and a price list has its own items. Every relationship uses
 * DeleteBehavior.Restrict, so no deletion cascades.
 */
using Microsoft.EntityFrameworkCore;

using Model.MovingFurnitureSection;
using Model.MovingFurnitureSection.Lookup;
using Model.ShipmentSection;

using Model.TuningSection;

namespace Model._ModelRelation
{
    internal class MovingFurnitureRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // A status cannot be deleted while any MovingFurniture still carries it.
            modelBuilder.Entity<MovingFurnitureStatus>().
                HasMany(u => u.MovingFurniture).
                WithOne(u => u.MovingFurnitureStatus).
                OnDelete(DeleteBehavior.Restrict);

            // MovingFurnitureWorker is configured from both sides, from Worker here and from
            // MovingFurniture below, so each row carries two foreign keys and links one
            // MovingFurniture to one Worker. Machine and AdditionalCost rows follow the same
            // shape.
            modelBuilder.Entity<Worker>().
                HasMany(u => u.MovingFurnitureWorker).
                WithOne(u => u.Worker).
                OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Machine>().
                HasMany(u => u.MovingFurnitureMachine).
                WithOne(u => u.Machine).
                OnDelete(DeleteBehavior.Restrict);      
            
            modelBuilder.Entity<AdditionalCost>().
                HasMany(u => u.MovingFurnitureAdditionalCost).
                WithOne(u => u.AdditionalCost).
                OnDelete(DeleteBehavior.Restrict);

            // FurnitureType is referenced both by MovingFurnitureItem and by
            // MovingFurniturePriceListItem, so it cannot be removed while either still uses it.
            modelBuilder.Entity<FurnitureType>().
                HasMany(u => u.MovingFurnitureItem).
                WithOne(u => u.FurnitureType).
                OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<FurnitureType>().
                HasMany(u => u.MovingFurniturePriceListItem).
                WithOne(u => u.FurnitureType).
                OnDelete(DeleteBehavior.Restrict);

            // Because every child collection below is restricted, deleting a MovingFurniture
            // requires removing its payments, items, workers, machines and cost rows first.
            modelBuilder.Entity<MovingFurniture>().
                HasMany(u => u.MovingFurniturePayment).
                WithOne(u => u.MovingFurniture).
                OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<MovingFurniture>().
                HasMany(u => u.MovingFurnitureItem).
                WithOne(u => u.MovingFurniture).
                OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<MovingFurniture>().
                HasMany(u => u.MovingFurnitureWorker).
                WithOne(u => u.MovingFurniture).
                OnDelete(DeleteBehavior.Restrict);
            
            modelBuilder.Entity<MovingFurniture>().
                HasMany(u => u.MovingFurnitureMachine).
                WithOne(u => u.MovingFurniture).
                OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<MovingFurniture>().
                HasMany(u => u.MovingFurnitureShipmentCost).
                WithOne(u => u.MovingFurniture).
                OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<MovingFurniture>().
                HasMany(u => u.MovingFurnitureAdditionalCost).
                WithOne(u => u.MovingFurniture).
                OnDelete(DeleteBehavior.Restrict);

            // A price list is referenced by MovingFurniture records and owns its own items, so it
            // cannot be removed while either still points at it.
            modelBuilder.Entity<MovingFurniturePriceList>().
                HasMany(u => u.MovingFurniture).                
                WithOne(u => u.MovingFurniturePriceList).                
                OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<MovingFurniturePriceList>().
                HasMany(u => u.MovingFurniturePriceListItem).
                WithOne(u => u.MovingFurniturePriceList).
                OnDelete(DeleteBehavior.Restrict);



        }
    }
}

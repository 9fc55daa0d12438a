/*
 * Registers one Entity Framework Core relationship: a ShipmentCost has many
 * MovingFurnitureShipmentCost rows, with Restrict delete. The other side of those rows is
 * configured in MovingFurnitureRelation.
 */
using Microsoft.EntityFrameworkCore;
using Model.MovingFurnitureSection;
using Model.ShipmentSection;

namespace Model._ModelRelation
{
    internal static class ShipmentCostRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ShipmentCost>().
                        HasMany(u => u.MovingFurnitureShipmentCost).
                        WithOne(u => u.ShipmentCost).
                        OnDelete(DeleteBehavior.Restrict);



        }
    }
}

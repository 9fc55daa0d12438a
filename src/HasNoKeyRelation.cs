/*
 * Registers four keyless, read-only entity types, each mapped with ToView to a view of the same
 * name. EF Core can query them but never tracks or saves them, and migrations do not create these
 * views.
 */
using Microsoft.EntityFrameworkCore;
using Model.ProductSection;

namespace Model;

internal static class HasNoKeyRelation
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<SV_ProductWithVat>(entity =>
            {
                entity.HasNoKey();
                entity.ToView("SV_ProductWithVat");
            });
        modelBuilder.Entity<SqlScriptModel>(entity =>
        {
            entity.HasNoKey();
            entity.ToView("SqlScriptModel");
        });
        modelBuilder.Entity<SqlFunctionModel>(entity =>
        {
            entity.HasNoKey();
            entity.ToView("SqlFunctionModel");
        });
        modelBuilder.Entity<SqlIntFunctionModel>(entity =>
           {
               entity.HasNoKey();
               entity.ToView("SqlIntFunctionModel");
           });
    }
}

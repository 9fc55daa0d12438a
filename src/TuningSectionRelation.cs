/*
 * Registers Entity Framework Core relationships for the tuning-section lookups. These cover the
 * Country, State, Town, Township chain and the places where supplier companies, client branches
 * and client stocks sit. They also link modules to client modules and permission pairs to client
 * user permissions. Every relationship uses DeleteBehavior.Restrict, so a lookup row that is still
 * referenced cannot be deleted, and nothing cascades down the chain. Each call configures a
 * distinct relationship, so their order does not matter. Apply only adds configuration to the
 * ModelBuilder.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.SupplierSection;
using Model.TuningSection;

namespace Model
{
    internal class TuningSectionRelation
    {

        internal static void Apply(ModelBuilder modelBuilder)
        {




            // A supplier company refers to each of the four levels separately, so it carries four
            // independent foreign keys, each restricted on its own. For example, deleting a Town
            // that still has one SupplierCompany fails even though its State and Country are
            // untouched.
            modelBuilder.Entity<Country>().
                        HasMany(u => u.SupplierCompany).
                        WithOne(u => u.Country).
                        OnDelete(DeleteBehavior.Restrict);


            modelBuilder.Entity<State>().
                        HasMany(u => u.SupplierCompany).
                        WithOne(u => u.State).
                        OnDelete(DeleteBehavior.Restrict);


            modelBuilder.Entity<Town>().
                        HasMany(u => u.SupplierCompany).
                        WithOne(u => u.Town).
                        OnDelete(DeleteBehavior.Restrict);


            modelBuilder.Entity<Township>().
                        HasMany(u => u.SupplierCompany).
                        WithOne(u => u.Township).
                        OnDelete(DeleteBehavior.Restrict);






            // With Restrict on each link, removing a Country first requires removing its
            // Townships, then their Towns, then its States, along with anything that references
            // them, working bottom up.
            modelBuilder.Entity<Country>().
                        HasMany(u => u.State).
                        WithOne(u => u.Country).
                        OnDelete(DeleteBehavior.Restrict);


            modelBuilder.Entity<State>().
                        HasMany(u => u.Town).
                        WithOne(u => u.State).
                        OnDelete(DeleteBehavior.Restrict);


            modelBuilder.Entity<Town>().
                        HasMany(u => u.Township).
                        WithOne(u => u.Town).
                        OnDelete(DeleteBehavior.Restrict);



            // A Module cannot be deleted while any ClientModule refers to it.
            modelBuilder.Entity<Module>().
                        HasMany(u => u.ClientModule).
                        WithOne(u => u.Module).
                        OnDelete(DeleteBehavior.Restrict);


            // Client branches follow the same four-level pattern as supplier companies, with one
            // restricted reference to each level.
            modelBuilder.Entity<Country>().
                HasMany(u => u.ClientBranch).
                WithOne(u => u.Country).
                OnDelete(DeleteBehavior.Restrict);


            modelBuilder.Entity<State>().
                        HasMany(u => u.ClientBranch).
                        WithOne(u => u.State).
                        OnDelete(DeleteBehavior.Restrict);


            modelBuilder.Entity<Town>().
                        HasMany(u => u.ClientBranch).
                        WithOne(u => u.Town).
                        OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Township>().
                        HasMany(u => u.ClientBranch).
                        WithOne(u => u.Township).
                        OnDelete(DeleteBehavior.Restrict);


            // Client stocks follow the same four-level pattern.
            modelBuilder.Entity<Country>().
                HasMany(u => u.ClientStock).
                WithOne(u => u.Country).
                OnDelete(DeleteBehavior.Restrict);


            modelBuilder.Entity<State>().
                        HasMany(u => u.ClientStock).
                        WithOne(u => u.State).
                        OnDelete(DeleteBehavior.Restrict);


            modelBuilder.Entity<Town>().
                        HasMany(u => u.ClientStock).
                        WithOne(u => u.Town).
                        OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Township>().
                        HasMany(u => u.ClientStock).
                        WithOne(u => u.Township).
                        OnDelete(DeleteBehavior.Restrict);


            // A permission pair cannot be removed while any ClientUserPermission uses it.
            modelBuilder.Entity<PartTypePermissionType>().
                        HasMany(u => u.ClientUserPermission).
                        WithOne(u => u.PartTypePermissionType).
                        OnDelete(DeleteBehavior.Restrict);


        }




    }




}

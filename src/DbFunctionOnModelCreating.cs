/*
 * Registers ReplaceAndLower as a database function so EF Core translates its calls inside LINQ
 * queries.
 */
using Microsoft.EntityFrameworkCore;

namespace Model;

internal static class DbFunctionOnModelCreating
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.HasDbFunction(() => CustomDBFunction.ReplaceAndLower(default));
    }
}

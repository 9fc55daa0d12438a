/*
 * Holds column default-value configuration; Apply leaves the model unchanged.
 */
using Microsoft.EntityFrameworkCore;

namespace Model;

internal static class HasDefaultValue
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
    }
}

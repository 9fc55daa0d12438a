using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

namespace Model;

// The start that dotnet-ef calls: SQL Server at ConnectionStrings__SqlContext, or on localhost where it is unset.
public class SqlContextFactory : IDesignTimeDbContextFactory<SqlContext>
{
    /// <summary>
    /// The variable is read directly from the environment. When it is unset, the fallback uses
    /// Windows authentication and skips certificate validation.
    /// </summary>
    public SqlContext CreateDbContext(string[] args) =>
        new(new DbContextOptionsBuilder<SqlContext>()
            .UseSqlServer(Environment.GetEnvironmentVariable("ConnectionStrings__SqlContext")
                          ?? "Server=localhost;Database=Model;Trusted_Connection=True;TrustServerCertificate=True")
            .Options);
}

/*
 * Builds the SQL Server creation script from the model and checks that it creates a table for
 * every mapped entity type.
 */
using Microsoft.EntityFrameworkCore;
using Model;
using Xunit;

public class ModelTests
{
    /// <summary>
    /// Shared by tests that only generate SQL text or read metadata through the SQL Server
    /// provider.
    /// </summary>
    public static SqlContext SqlServer() =>
        new(new DbContextOptionsBuilder<SqlContext>().UseSqlServer("Server=localhost;Database=Model").Options);

    [Fact]
    public void SqlServerScriptCreatesEveryTable()
    {
        using var db = SqlServer();
        var script = db.Database.GenerateCreateScript();
        var tables = db.Model.GetEntityTypes().Select(e => e.GetTableName()).OfType<string>().ToList();
        Assert.Contains("Clients", tables);
        Assert.All(tables, table => Assert.Contains($"CREATE TABLE [{table}]", script));
    }
}

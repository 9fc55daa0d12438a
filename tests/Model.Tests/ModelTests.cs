using Microsoft.EntityFrameworkCore;
using Model;
using Xunit;

public class ModelTests
{
    [Fact]
    public void SqlServerModelCreatesEveryTable()
    {
        using var db = new SqlContext(new DbContextOptionsBuilder<SqlContext>().UseSqlServer("Server=localhost").Options);
        var script = db.Database.GenerateCreateScript();
        File.WriteAllText("/tmp/create.sql", script);
        foreach (var table in db.Model.GetEntityTypes().Select(e => e.GetTableName()).Where(t => t != null))
            Assert.Contains($"CREATE TABLE [{table}]", script);
    }
}

/*
 * Runs raw SQL against the seeded SQLite data and reads the results through keyless types. Their
 * properties bind to result columns by name, hence the AS Value aliases.
 */
using Microsoft.EntityFrameworkCore;
using Model;
using Xunit;

public class RawSqlTests
{
    [Fact]
    public void KeylessTypesReadRawSqlResults()
    {
        using var db = Records.Open();
        Records.Client(db);

        // The fixture seeds two branches and one category with Vat 14, and Single needs exactly
        // one row.
        Assert.Equal(2, db.SqlIntFunctionModel.FromSqlRaw("SELECT COUNT(*) AS Value FROM ClientBranches").Single().Value);
        Assert.Equal(14, db.Set<SqlFunctionModel>().FromSqlRaw("SELECT Vat AS Value FROM ProductCategories").Single().Value);
        Assert.Equal(["Cairo", "Giza"], db.SqlScriptModel.FromSqlRaw("SELECT Name FROM ClientBranches ORDER BY Name").Select(s => s.Name));
    }
}

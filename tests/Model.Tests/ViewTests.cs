/*
 * Runs the product view's SQL from the Version1 migration on the seeded SQLite data and reads it
 * back through SV_ProductWithVat.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Model.Migrations;
using Model.ProductSection;
using Xunit;

public class ViewTests
{
    [Fact]
    public void ProductsComeWithTheirVatThroughTheView()
    {
        using var db = Records.Open();
        var (client, by) = (Records.Client(db).ClientId, db.ClientUsers.Single().Id);
        var box = db.Units.Single();
        // Desk has its own Vat of 5 and two product units; Rope has no category and no units.
        db.AddRange(
            new Product
            {
                Code = 2, Name = "Desk", BarCode = "622200", Vat = 5, ProductCategory = db.ProductCategories.Single(), ClientId = client, CreatedId = by,
                ProductUnit = { new() { Code = 2, Unit = box, ClientId = client, CreatedId = by }, new() { Code = 3, Unit = box, ClientId = client, CreatedId = by } },
            },
            new Product { Code = 3, Name = "Rope", BarCode = "622300", ClientId = client, CreatedId = by });
        db.SaveChanges();

        var view = new Version1().UpOperations.OfType<SqlOperation>().Single(o => o.Sql.StartsWith("CREATE VIEW")).Sql;
        db.Database.ExecuteSqlRaw(view);

        var rows = db.SV_ProductWithVat.OrderBy(p => p.Code).ToList();
        // Chair takes Vat 14 from its category and has one unit. Desk keeps its own Vat of 5. Rope
        // shows an empty category name, a null code and Vat, and a unit count of 0.
        Assert.Equal(("Chair", "Furniture", 1, 1, 14.0), (rows[0].Name, rows[0].ProductCategory, rows[0].ProductCategoryCode, rows[0].UnitsCount, rows[0].Vat));
        Assert.Equal(("Desk", "Furniture", 2, 5.0), (rows[1].Name, rows[1].ProductCategory, rows[1].UnitsCount, rows[1].Vat));
        Assert.Equal(("Rope", "", null, 0, null), (rows[2].Name, rows[2].ProductCategory, rows[2].ProductCategoryCode, rows[2].UnitsCount, rows[2].Vat));
    }
}

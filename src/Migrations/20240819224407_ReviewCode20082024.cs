/*
 * Schema migration that, when applied, removes the product pricing tables and the PurchasePrice
 * column from Products.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace Model.Migrations
{
    [DbContext(typeof(SqlContext))]
    [Migration("20240819224407_ReviewCode20082024")]
    public partial class ReviewCode20082024 : Migration
    {
        /// <summary>
        /// Runs when the database is migrated forward; each drop discards the stored rows along
        /// with the schema.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "CustomerProductPriceTypes");

            migrationBuilder.DropTable(
                name: "ProductPrices");

            migrationBuilder.DropTable(
                name: "ProductPriceTypes");

            // Only the PurchasePrice column goes; the rest of Products and its rows remain.
            migrationBuilder.DropColumn(
                name: "PurchasePrice",
                table: "Products");
        }
    }
}

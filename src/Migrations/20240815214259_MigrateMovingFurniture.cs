/*
 * Moves each moving-furniture row's single shipment-cost and additional-cost references into the
 * MovingFurnitureShipmentCosts and MovingFurnitureAdditionalCosts link tables, then removes the
 * old foreign keys, indexes and columns from MovingFurnitures. Up has to copy the data before
 * dropping anything, because the source columns no longer exist afterwards. Down empties the link
 * tables and rebuilds the columns, indexes and keys, reversing Up's schema steps.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Model.Migrations
{
    [DbContext(typeof(SqlContext))]
    [Migration("20240815214259_MigrateMovingFurniture")]
    public partial class MigrateMovingFurniture : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Move ShipmentCostId and AdditionalCostId to MovingFurnitureShipmentCosts and MovingFurnitureAdditionalCosts

            migrationBuilder.Sql("INSERT INTO [dbo].[MovingFurnitureShipmentCosts] ([ShipmentCostId] ,[MovingFurnitureId]) " +
                "(SELECT ShipmentCostId, MovingFurnitureId FROM MovingFurnitures WHERE ShipmentCostId IS NOT NULL)");

            // Null references are filtered out. For example, a row with ShipmentCostId 7 and a
            // null AdditionalCostId yields one shipment link and no additional-cost link.
            migrationBuilder.Sql("INSERT INTO [dbo].[MovingFurnitureAdditionalCosts] ([AdditionalCostId] ,[MovingFurnitureId]) " +
                "(SELECT AdditionalCostId, MovingFurnitureId FROM MovingFurnitures WHERE AdditionalCostId IS NOT NULL)");

            // Foreign keys are dropped before their indexes and columns, since SQL Server will not
            // drop a column that a constraint still references.
            migrationBuilder.DropForeignKey(
                name: "FK_MovingFurnitures_AdditionalCosts_AdditionalCostId",
                table: "MovingFurnitures");

            migrationBuilder.DropForeignKey(
                name: "FK_MovingFurnitures_ShipmentCosts_ShipmentCostId",
                table: "MovingFurnitures");

            // Indexes go next, because a column cannot be dropped while an index still covers it.
            migrationBuilder.DropIndex(
                name: "IX_MovingFurnitures_AdditionalCostId",
                table: "MovingFurnitures");

            migrationBuilder.DropIndex(
                name: "IX_MovingFurnitures_ShipmentCostId",
                table: "MovingFurnitures");

            // Columns are removed only after both inserts have run; moving these drops above the
            // inserts would leave nothing to copy.
            migrationBuilder.DropColumn(
                name: "AdditionalCostId",
                table: "MovingFurnitures");

            migrationBuilder.DropColumn(
                name: "ShipmentCostId",
                table: "MovingFurnitures");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Clear the link tables and restore the AdditionalCostId and ShipmentCostId columns on MovingFurnitures

            migrationBuilder.Sql("DELETE FROM[dbo].[MovingFurnitureShipmentCosts]");
            // Both link tables are emptied in full, including any rows added after Up ran, not
            // only the rows Up created.
            migrationBuilder.Sql("DELETE FROM[dbo].[MovingFurnitureAdditionalCosts]");

            // The columns are nullable, so existing MovingFurnitures rows can take them without a
            // default; they hold null until filled.
            migrationBuilder.AddColumn<int>(
                name: "AdditionalCostId",
                table: "MovingFurnitures",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "ShipmentCostId",
                table: "MovingFurnitures",
                type: "int",
                nullable: true);

            // Indexes and keys are recreated only after the columns exist, mirroring Up in reverse
            // order.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitures_AdditionalCostId",
                table: "MovingFurnitures",
                column: "AdditionalCostId");

            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitures_ShipmentCostId",
                table: "MovingFurnitures",
                column: "ShipmentCostId");

            migrationBuilder.AddForeignKey(
                name: "FK_MovingFurnitures_AdditionalCosts_AdditionalCostId",
                table: "MovingFurnitures",
                column: "AdditionalCostId",
                principalTable: "AdditionalCosts",
                principalColumn: "AdditionalCostId");

            migrationBuilder.AddForeignKey(
                name: "FK_MovingFurnitures_ShipmentCosts_ShipmentCostId",
                table: "MovingFurnitures",
                column: "ShipmentCostId",
                principalTable: "ShipmentCosts",
                principalColumn: "ShipmentCostId");
        }
    }
}

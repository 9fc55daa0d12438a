/*
 * Changes how the database links moving furniture to shipment costs and additional costs. Up keeps
 * the direct AdditionalCostId and ShipmentCostId columns on MovingFurnitures but rebuilds their
 * two foreign keys without an explicit delete action. It also adds two link tables, so one
 * furniture row can be tied to many cost rows of each kind. Down drops the link tables, along with
 * any rows they hold, and restores the two foreign keys with Restrict. EF Core runs the steps of
 * Up or Down in the order written.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Model.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(SqlContext))]
    [Migration("20240810161629_EditTableShipmentCostandAdditionalCost")]
    public partial class EditTableShipmentCostandAdditionalCost : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both existing keys are dropped only so they can be re-added at the end of Up with
            // different options, since a foreign key's delete action cannot be changed in place.
            migrationBuilder.DropForeignKey(
                name: "FK_MovingFurnitures_AdditionalCost_AdditionalCostId",
                table: "MovingFurnitures");

            migrationBuilder.DropForeignKey(
                name: "FK_MovingFurnitures_ShipmentCosts_ShipmentCostId",
                table: "MovingFurnitures");

            // Each row pairs one furniture with one additional cost, giving a many-to-many link.
            // Nothing here makes the pair unique, so the same pair can be stored twice under
            // different ids.
            migrationBuilder.CreateTable(
                name: "MovingFurnitureAdditionalCosts",
                columns: table => new
                {
                    MovingFurnitureAdditionalCostId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    AdditionalCostId = table.Column<int>(type: "int", nullable: false),
                    MovingFurnitureId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The key is a separate identity column seeded at 1 and stepping by 1, so rows
                    // get ids 1, 2, 3, and so on, rather than using the two linked ids as the key.
                    table.PrimaryKey("PK_MovingFurnitureAdditionalCosts", x => x.MovingFurnitureAdditionalCostId);
                    // Restrict means deleting an AdditionalCost row fails while any link row still
                    // points at it. The principal tables must already exist for this to succeed.
                    table.ForeignKey(
                        name: "FK_MovingFurnitureAdditionalCosts_AdditionalCost_AdditionalCostId",
                        column: x => x.AdditionalCostId,
                        principalTable: "AdditionalCost",
                        principalColumn: "AdditionalCostId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_MovingFurnitureAdditionalCosts_MovingFurnitures_MovingFurnitureId",
                        column: x => x.MovingFurnitureId,
                        principalTable: "MovingFurnitures",
                        principalColumn: "MovingFurnitureId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Mirrors the additional-cost table, pairing one furniture with one shipment cost,
            // with the same identity key and Restrict rules.
            migrationBuilder.CreateTable(
                name: "MovingFurnitureShipmentCosts",
                columns: table => new
                {
                    MovingFurnitureShipmentCostId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ShipmentCostId = table.Column<int>(type: "int", nullable: false),
                    MovingFurnitureId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MovingFurnitureShipmentCosts", x => x.MovingFurnitureShipmentCostId);
                    table.ForeignKey(
                        name: "FK_MovingFurnitureShipmentCosts_MovingFurnitures_MovingFurnitureId",
                        column: x => x.MovingFurnitureId,
                        principalTable: "MovingFurnitures",
                        principalColumn: "MovingFurnitureId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_MovingFurnitureShipmentCosts_ShipmentCosts_ShipmentCostId",
                        column: x => x.ShipmentCostId,
                        principalTable: "ShipmentCosts",
                        principalColumn: "ShipmentCostId",
                        onDelete: ReferentialAction.Restrict);
                });

            // There is one index on each foreign key column of both link tables. The primary key
            // covers only the identity column, so lookups by furniture or by cost need these.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitureAdditionalCosts_AdditionalCostId",
                table: "MovingFurnitureAdditionalCosts",
                column: "AdditionalCostId");

            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitureAdditionalCosts_MovingFurnitureId",
                table: "MovingFurnitureAdditionalCosts",
                column: "MovingFurnitureId");

            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitureShipmentCosts_MovingFurnitureId",
                table: "MovingFurnitureShipmentCosts",
                column: "MovingFurnitureId");

            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitureShipmentCosts_ShipmentCostId",
                table: "MovingFurnitureShipmentCosts",
                column: "ShipmentCostId");

            // Re-adds the direct key on the same column. With no onDelete argument, the builder's
            // default delete action applies instead of the Restrict that Down sets.
            migrationBuilder.AddForeignKey(
                name: "FK_MovingFurnitures_AdditionalCost_AdditionalCostId",
                table: "MovingFurnitures",
                column: "AdditionalCostId",
                principalTable: "AdditionalCost",
                principalColumn: "AdditionalCostId");

            migrationBuilder.AddForeignKey(
                name: "FK_MovingFurnitures_ShipmentCosts_ShipmentCostId",
                table: "MovingFurnitures",
                column: "ShipmentCostId",
                principalTable: "ShipmentCosts",
                principalColumn: "ShipmentCostId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down must drop these keys first so it can recreate them with the explicit Restrict
            // action below.
            migrationBuilder.DropForeignKey(
                name: "FK_MovingFurnitures_AdditionalCost_AdditionalCostId",
                table: "MovingFurnitures");

            migrationBuilder.DropForeignKey(
                name: "FK_MovingFurnitures_ShipmentCosts_ShipmentCostId",
                table: "MovingFurnitures");

            // Dropping the link tables also removes their keys and indexes, and any links stored
            // in them are lost.
            migrationBuilder.DropTable(
                name: "MovingFurnitureAdditionalCosts");

            migrationBuilder.DropTable(
                name: "MovingFurnitureShipmentCosts");

            // Down restores the direct keys with Restrict, so deleting a cost that a furniture row
            // still references fails.
            migrationBuilder.AddForeignKey(
                name: "FK_MovingFurnitures_AdditionalCost_AdditionalCostId",
                table: "MovingFurnitures",
                column: "AdditionalCostId",
                principalTable: "AdditionalCost",
                principalColumn: "AdditionalCostId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_MovingFurnitures_ShipmentCosts_ShipmentCostId",
                table: "MovingFurnitures",
                column: "ShipmentCostId",
                principalTable: "ShipmentCosts",
                principalColumn: "ShipmentCostId",
                onDelete: ReferentialAction.Restrict);
        }
    }
}

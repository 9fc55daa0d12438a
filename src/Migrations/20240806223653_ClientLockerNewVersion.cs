/*
 * Adds two optional links from MovingFurnitures rows to ClientLockers rows, one in CashLockerId
 * and one in VisaLockerId. Up adds both nullable int columns, gives each an index, then a foreign
 * key to ClientLockers.ClientLockerId that restricts deletes. Down undoes these steps in reverse
 * order.
 */
#nullable disable

namespace Model.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;

    /// <inheritdoc />
    [DbContext(typeof(SqlContext))]
    [Migration("20240806223653_ClientLockerNewVersion")]
    public partial class ClientLockerNewVersion : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing rows get NULL and the column can be added to a
            // table that already holds data.
            migrationBuilder.AddColumn<int>(
                name: "CashLockerId",
                table: "MovingFurnitures",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "VisaLockerId",
                table: "MovingFurnitures",
                type: "int",
                nullable: true);

            // Each column gets its own index before its foreign key is added.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitures_CashLockerId",
                table: "MovingFurnitures",
                column: "CashLockerId");

            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitures_VisaLockerId",
                table: "MovingFurnitures",
                column: "VisaLockerId");

            // With Restrict, a ClientLocker row cannot be deleted while either column still
            // references it. Both columns may point at the same locker or at different ones.
            migrationBuilder.AddForeignKey(
                name: "FK_MovingFurnitures_ClientLockers_CashLockerId",
                table: "MovingFurnitures",
                column: "CashLockerId",
                principalTable: "ClientLockers",
                principalColumn: "ClientLockerId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_MovingFurnitures_ClientLockers_VisaLockerId",
                table: "MovingFurnitures",
                column: "VisaLockerId",
                principalTable: "ClientLockers",
                principalColumn: "ClientLockerId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign keys are dropped before the indexes and columns, because the columns
            // cannot be removed while constraints still reference them.
            migrationBuilder.DropForeignKey(
                name: "FK_MovingFurnitures_ClientLockers_CashLockerId",
                table: "MovingFurnitures");

            migrationBuilder.DropForeignKey(
                name: "FK_MovingFurnitures_ClientLockers_VisaLockerId",
                table: "MovingFurnitures");

            migrationBuilder.DropIndex(
                name: "IX_MovingFurnitures_CashLockerId",
                table: "MovingFurnitures");

            migrationBuilder.DropIndex(
                name: "IX_MovingFurnitures_VisaLockerId",
                table: "MovingFurnitures");

            // Dropping the columns discards any locker ids stored in them. Running Up again brings
            // back empty columns, not the old values.
            migrationBuilder.DropColumn(
                name: "CashLockerId",
                table: "MovingFurnitures");

            migrationBuilder.DropColumn(
                name: "VisaLockerId",
                table: "MovingFurnitures");
        }
    }
}

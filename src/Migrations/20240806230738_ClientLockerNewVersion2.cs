/*
 * Removes the VisaLockerId link from MovingFurnitures to ClientLockers and restores it on
 * rollback. Up drops the foreign key, its index and then the column, and Down rebuilds them in
 * reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Model;
#nullable disable
namespace Model.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(SqlContext))]
    [Migration("20240806230738_ClientLockerNewVersion2")]
    public partial class ClientLockerNewVersion2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The constraint goes first because the column it covers cannot be dropped while the
            // constraint still depends on it.
            migrationBuilder.DropForeignKey(
                name: "FK_MovingFurnitures_ClientLockers_VisaLockerId",
                table: "MovingFurnitures");

            migrationBuilder.DropIndex(
                name: "IX_MovingFurnitures_VisaLockerId",
                table: "MovingFurnitures");

            migrationBuilder.DropColumn(
                name: "VisaLockerId",
                table: "MovingFurnitures");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The column comes back nullable, so existing rows get null and need no matching
            // ClientLockers row. Values dropped by Up are not recovered.
            migrationBuilder.AddColumn<int>(
                name: "VisaLockerId",
                table: "MovingFurnitures",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitures_VisaLockerId",
                table: "MovingFurnitures",
                column: "VisaLockerId");

            // Restrict blocks deleting a ClientLockers row that a MovingFurnitures row still
            // references.
            migrationBuilder.AddForeignKey(
                name: "FK_MovingFurnitures_ClientLockers_VisaLockerId",
                table: "MovingFurnitures",
                column: "VisaLockerId",
                principalTable: "ClientLockers",
                principalColumn: "ClientLockerId",
                onDelete: ReferentialAction.Restrict);
        }
    }
}

/*
 * Renames the AdditionalCost table to AdditionalCosts and carries every key and index name that
 * embeds the table name along with it, leaving the columns and rows in place. Up works in a fixed
 * order: drop the five foreign keys that touch the table, drop its primary key, rename the table
 * and its four indexes, then re-add the primary key and the five foreign keys under the new names.
 * Down runs the same sequence with the names swapped, so applying Up and then Down restores the
 * original names.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Model.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(SqlContext))]
    [Migration("20240814163749_AdditionalCostReview")]
    public partial class AdditionalCostReview : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The three constraints owned by AdditionalCost are dropped only so they can be
            // recreated with names starting FK_AdditionalCosts; the same columns and targets are
            // used when they are re-added below.
            migrationBuilder.DropForeignKey(
                name: "FK_AdditionalCost_ClientUsers_CreatedId",
                table: "AdditionalCost");

            migrationBuilder.DropForeignKey(
                name: "FK_AdditionalCost_ClientUsers_ModifiedId",
                table: "AdditionalCost");

            migrationBuilder.DropForeignKey(
                name: "FK_AdditionalCost_Clients_ClientId",
                table: "AdditionalCost");

            // These two foreign keys live in other tables and point at AdditionalCost's primary
            // key, so they must be gone before that key is dropped on the following step.
            migrationBuilder.DropForeignKey(
                name: "FK_MovingFurnitureAdditionalCosts_AdditionalCost_AdditionalCostId",
                table: "MovingFurnitureAdditionalCosts");

            migrationBuilder.DropForeignKey(
                name: "FK_MovingFurnitures_AdditionalCost_AdditionalCostId",
                table: "MovingFurnitures");

            // The primary key is dropped rather than renamed, then re-added after the table rename
            // as PK_AdditionalCosts on the same AdditionalCostId column.
            migrationBuilder.DropPrimaryKey(
                name: "PK_AdditionalCost",
                table: "AdditionalCost");

            // A rename keeps the existing rows, and from here on every call refers to the table as
            // AdditionalCosts.
            migrationBuilder.RenameTable(
                name: "AdditionalCost",
                newName: "AdditionalCosts");

            // Each index keeps its columns and only changes the table part of its name, for
            // example IX_AdditionalCost_ModifiedId becomes IX_AdditionalCosts_ModifiedId; the
            // table argument already uses the new name because the rename above has run.
            migrationBuilder.RenameIndex(
                name: "IX_AdditionalCost_ModifiedId",
                table: "AdditionalCosts",
                newName: "IX_AdditionalCosts_ModifiedId");

            migrationBuilder.RenameIndex(
                name: "IX_AdditionalCost_CreatedId",
                table: "AdditionalCosts",
                newName: "IX_AdditionalCosts_CreatedId");

            migrationBuilder.RenameIndex(
                name: "IX_AdditionalCost_Code_ClientId",
                table: "AdditionalCosts",
                newName: "IX_AdditionalCosts_Code_ClientId");

            migrationBuilder.RenameIndex(
                name: "IX_AdditionalCost_ClientId",
                table: "AdditionalCosts",
                newName: "IX_AdditionalCosts_ClientId");

            // The key is re-added before the foreign keys below because the last two of them
            // target this column.
            migrationBuilder.AddPrimaryKey(
                name: "PK_AdditionalCosts",
                table: "AdditionalCosts",
                column: "AdditionalCostId");

            // The CreatedId, ModifiedId and ClientId links are recreated with Restrict, so a
            // referenced ClientUsers or Clients row cannot be deleted while an AdditionalCosts row
            // points at it.
            migrationBuilder.AddForeignKey(
                name: "FK_AdditionalCosts_ClientUsers_CreatedId",
                table: "AdditionalCosts",
                column: "CreatedId",
                principalTable: "ClientUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_AdditionalCosts_ClientUsers_ModifiedId",
                table: "AdditionalCosts",
                column: "ModifiedId",
                principalTable: "ClientUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_AdditionalCosts_Clients_ClientId",
                table: "AdditionalCosts",
                column: "ClientId",
                principalTable: "Clients",
                principalColumn: "ClientId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_MovingFurnitureAdditionalCosts_AdditionalCosts_AdditionalCostId",
                table: "MovingFurnitureAdditionalCosts",
                column: "AdditionalCostId",
                principalTable: "AdditionalCosts",
                principalColumn: "AdditionalCostId",
                onDelete: ReferentialAction.Restrict);

            // Unlike the other four, this key is added without an onDelete argument, so EF Core's
            // default for AddForeignKey, ReferentialAction.NoAction, applies.
            migrationBuilder.AddForeignKey(
                name: "FK_MovingFurnitures_AdditionalCosts_AdditionalCostId",
                table: "MovingFurnitures",
                column: "AdditionalCostId",
                principalTable: "AdditionalCosts",
                principalColumn: "AdditionalCostId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down mirrors Up step for step: the constraints named after AdditionalCosts have to
            // be dropped before the primary key and the table can return to the singular name.
            migrationBuilder.DropForeignKey(
                name: "FK_AdditionalCosts_ClientUsers_CreatedId",
                table: "AdditionalCosts");

            migrationBuilder.DropForeignKey(
                name: "FK_AdditionalCosts_ClientUsers_ModifiedId",
                table: "AdditionalCosts");

            migrationBuilder.DropForeignKey(
                name: "FK_AdditionalCosts_Clients_ClientId",
                table: "AdditionalCosts");

            migrationBuilder.DropForeignKey(
                name: "FK_MovingFurnitureAdditionalCosts_AdditionalCosts_AdditionalCostId",
                table: "MovingFurnitureAdditionalCosts");

            migrationBuilder.DropForeignKey(
                name: "FK_MovingFurnitures_AdditionalCosts_AdditionalCostId",
                table: "MovingFurnitures");

            // Dropping this key depends on the two incoming foreign keys from
            // MovingFurnitureAdditionalCosts and MovingFurnitures having been removed just above.
            migrationBuilder.DropPrimaryKey(
                name: "PK_AdditionalCosts",
                table: "AdditionalCosts");

            // After this rename, the index renames and re-added keys address the table as
            // AdditionalCost.
            migrationBuilder.RenameTable(
                name: "AdditionalCosts",
                newName: "AdditionalCost");

            migrationBuilder.RenameIndex(
                name: "IX_AdditionalCosts_ModifiedId",
                table: "AdditionalCost",
                newName: "IX_AdditionalCost_ModifiedId");

            migrationBuilder.RenameIndex(
                name: "IX_AdditionalCosts_CreatedId",
                table: "AdditionalCost",
                newName: "IX_AdditionalCost_CreatedId");

            migrationBuilder.RenameIndex(
                name: "IX_AdditionalCosts_Code_ClientId",
                table: "AdditionalCost",
                newName: "IX_AdditionalCost_Code_ClientId");

            migrationBuilder.RenameIndex(
                name: "IX_AdditionalCosts_ClientId",
                table: "AdditionalCost",
                newName: "IX_AdditionalCost_ClientId");

            // The primary key comes back before the foreign keys that reference it, the same order
            // Up uses.
            migrationBuilder.AddPrimaryKey(
                name: "PK_AdditionalCost",
                table: "AdditionalCost",
                column: "AdditionalCostId");

            migrationBuilder.AddForeignKey(
                name: "FK_AdditionalCost_ClientUsers_CreatedId",
                table: "AdditionalCost",
                column: "CreatedId",
                principalTable: "ClientUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_AdditionalCost_ClientUsers_ModifiedId",
                table: "AdditionalCost",
                column: "ModifiedId",
                principalTable: "ClientUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_AdditionalCost_Clients_ClientId",
                table: "AdditionalCost",
                column: "ClientId",
                principalTable: "Clients",
                principalColumn: "ClientId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_MovingFurnitureAdditionalCosts_AdditionalCost_AdditionalCostId",
                table: "MovingFurnitureAdditionalCosts",
                column: "AdditionalCostId",
                principalTable: "AdditionalCost",
                principalColumn: "AdditionalCostId",
                onDelete: ReferentialAction.Restrict);

            // As in Up, this foreign key is recreated without an onDelete argument, while the
            // other four use Restrict.
            migrationBuilder.AddForeignKey(
                name: "FK_MovingFurnitures_AdditionalCost_AdditionalCostId",
                table: "MovingFurnitures",
                column: "AdditionalCostId",
                principalTable: "AdditionalCost",
                principalColumn: "AdditionalCostId");
        }
    }
}

/*
 * Adds an optional link from each client money transaction to an expense category, and removes it
 * again on rollback. Up adds the nullable column, indexes it, then adds the foreign key on it.
 * Down undoes these steps in reverse order, so the key and index are gone before their column.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Model;

#nullable disable

namespace Model.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(SqlContext))]
    [Migration("20240822013811_FixedIssusInClientMoneyTransaction")]
    public partial class FixedIssusInClientMoneyTransaction : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing rows stay valid and hold null until a category
            // is set.
            migrationBuilder.AddColumn<int>(
                name: "ExpenseCategoryId",
                table: "ClientMoneyTransactions",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_ClientMoneyTransactions_ExpenseCategoryId",
                table: "ClientMoneyTransactions",
                column: "ExpenseCategoryId");

            // Restrict blocks deleting an expense category while any transaction still refers to
            // it.
            migrationBuilder.AddForeignKey(
                name: "FK_ClientMoneyTransactions_ExpenseCategories_ExpenseCategoryId",
                table: "ClientMoneyTransactions",
                column: "ExpenseCategoryId",
                principalTable: "ExpenseCategories",
                principalColumn: "ExpenseCategoryId",
                onDelete: ReferentialAction.Restrict);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key is dropped first, since it depends on the column and index removed below.
            migrationBuilder.DropForeignKey(
                name: "FK_ClientMoneyTransactions_ExpenseCategories_ExpenseCategoryId",
                table: "ClientMoneyTransactions");

            migrationBuilder.DropIndex(
                name: "IX_ClientMoneyTransactions_ExpenseCategoryId",
                table: "ClientMoneyTransactions");

            // The column goes last, once nothing refers to it.
            migrationBuilder.DropColumn(
                name: "ExpenseCategoryId",
                table: "ClientMoneyTransactions");
        }
    }
}

/*
 * Replaces the two unique filtered indexes on the CustomerMoneyTransactions cash and visa
 * transaction id columns, changing only how the filter names its column. Up writes the filter
 * without square brackets and Down restores the bracketed form, so each direction is a drop
 * followed by a create of the same two indexes.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Model.Migrations;

/// <inheritdoc />
[DbContext(typeof(SqlContext))]
[Migration("20240726001857_EditDatabaseIndexs")]
public partial class EditDatabaseIndexs : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Both indexes are dropped before either is recreated, because each new index reuses the
        // old name and creating it first would collide.
        migrationBuilder.DropIndex(
            name: "IX_CustomerMoneyTransactions_CashClientMoneyTransactionId",
            table: "CustomerMoneyTransactions");

        migrationBuilder.DropIndex(
            name: "IX_CustomerMoneyTransactions_VisaClientMoneyTransactionId",
            table: "CustomerMoneyTransactions");

        // The filter lets any number of rows leave the id null, while each non-null id may appear
        // on at most one row.
        migrationBuilder.CreateIndex(
            name: "IX_CustomerMoneyTransactions_CashClientMoneyTransactionId",
            table: "CustomerMoneyTransactions",
            column: "CashClientMoneyTransactionId",
            unique: true,
            filter: "CashClientMoneyTransactionId IS NOT NULL");

        migrationBuilder.CreateIndex(
            name: "IX_CustomerMoneyTransactions_VisaClientMoneyTransactionId",
            table: "CustomerMoneyTransactions",
            column: "VisaClientMoneyTransactionId",
            unique: true,
            filter: "VisaClientMoneyTransactionId IS NOT NULL");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // The Down steps mirror Up in the same order, differing only in the bracket-quoted column
        // names inside the filters.
        migrationBuilder.DropIndex(
            name: "IX_CustomerMoneyTransactions_CashClientMoneyTransactionId",
            table: "CustomerMoneyTransactions");

        migrationBuilder.DropIndex(
            name: "IX_CustomerMoneyTransactions_VisaClientMoneyTransactionId",
            table: "CustomerMoneyTransactions");

        migrationBuilder.CreateIndex(
            name: "IX_CustomerMoneyTransactions_CashClientMoneyTransactionId",
            table: "CustomerMoneyTransactions",
            column: "CashClientMoneyTransactionId",
            unique: true,
            filter: "[CashClientMoneyTransactionId] IS NOT NULL");

        migrationBuilder.CreateIndex(
            name: "IX_CustomerMoneyTransactions_VisaClientMoneyTransactionId",
            table: "CustomerMoneyTransactions",
            column: "VisaClientMoneyTransactionId",
            unique: true,
            filter: "[VisaClientMoneyTransactionId] IS NOT NULL");
    }
}

/*
 * Converts nine money columns from real to decimal(18,2) and back. Up and Down walk the same table
 * list, so a rollback undoes exactly what Up changed.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Model.Migrations
{
    /// <summary>
    /// Money amounts are kept as decimal(18, 2), like the other money columns, instead of real.
    /// </summary>
    [DbContext(typeof(SqlContext))]
    [Migration("20261211110000_MoneyAsDecimal")]
    public partial class MoneyAsDecimal : Migration
    {
        /// <summary>
        /// Pairs of table and column; adding a pair here changes both directions at once.
        /// </summary>
        private static readonly (string Table, string Column)[] MoneyColumns =
        {
            ("ClientMoneyTransactions", "In"), ("ClientMoneyTransactions", "Out"),
            ("CustomerMoneyTransactions", "PayCash"), ("CustomerMoneyTransactions", "PayVisa"),
            ("RefundCustomerMoneyTransactions", "Money"), ("Expenses", "Money"),
            ("SupplierMoneyTransactions", "In"), ("SupplierMoneyTransactions", "Out"),
            ("MovingFurniturePayments", "Paid"),
        };

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old type given here must equal the type the earlier migrations left, because
            // MigrationTests asserts that it matches the column's current type. A stored amount of
            // 10^16 or more does not fit decimal(18,2) and makes the conversion fail.
            foreach (var (table, column) in MoneyColumns)
                migrationBuilder.AlterColumn<decimal>(column, table, type: "decimal(18,2)", nullable: false, oldClrType: typeof(float), oldType: "real");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            foreach (var (table, column) in MoneyColumns)
                migrationBuilder.AlterColumn<float>(column, table, type: "real", nullable: false, oldClrType: typeof(decimal), oldType: "decimal(18,2)");
        }
    }
}

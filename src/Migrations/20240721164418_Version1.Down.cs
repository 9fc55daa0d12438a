/*
 * Reverts the database schema built by the Version1 migration when Entity Framework Core rolls the
 * database back past it. It first removes a view and a scalar function that exist only as raw SQL,
 * then drops every table one at a time. The drop order matters: SQL Server refuses to drop a table
 * while another table's foreign key still points at it, so rows that point at other tables must go
 * before the tables they point to.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Model;

#nullable disable

namespace Model.Migrations
{
    [DbContext(typeof(SqlContext))]
    [Migration("20240721164418_Version1")]
    partial class Version1
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Views and functions created through raw SQL are not tracked as tables, so they have
            // to be removed with explicit statements. Dropping them before any table means nothing
            // they read from has disappeared yet. The view name has no schema prefix, so it
            // resolves against the connection's default schema.
            migrationBuilder.Sql("DROP VIEW SV_ProductWithVat");

            // The function is schema-qualified with dbo, unlike the view above, so it is found
            // regardless of the connecting user's default schema.
            migrationBuilder.Sql("DROP FUNCTION dbo.FN_ShadowText");

            // DROP TABLE also removes the table's own indexes, keys and constraints, so none of
            // those need separate operations here.
            migrationBuilder.DropTable(
                name: "ClientConfigurations");

            migrationBuilder.DropTable(
                name: "ClientUserClientBranches");

            migrationBuilder.DropTable(
                name: "ClientUserClientLockers");

            migrationBuilder.DropTable(
                name: "ClientUserClientModules");

            migrationBuilder.DropTable(
                name: "ClientUserClientStocks");

            migrationBuilder.DropTable(
                name: "ClientUserPermissions");

            migrationBuilder.DropTable(
                name: "ClientUserRefreshTokens");

            migrationBuilder.DropTable(
                name: "CustomerBankChecks");

            migrationBuilder.DropTable(
                name: "CustomerProductPriceTypes");

            migrationBuilder.DropTable(
                name: "Expenses");

            migrationBuilder.DropTable(
                name: "HeardAboutUs");

            migrationBuilder.DropTable(
                name: "IPInfos");

            // MangerRefreshTokens is dropped long before Mangers, which is the very last drop, so
            // any key from the token rows to Mangers is already gone by then.
            migrationBuilder.DropTable(
                name: "MangerRefreshTokens");

            migrationBuilder.DropTable(
                name: "MovingFurnitureItems");

            migrationBuilder.DropTable(
                name: "MovingFurnitureMachines");

            migrationBuilder.DropTable(
                name: "MovingFurniturePayments");

            migrationBuilder.DropTable(
                name: "MovingFurniturePriceListItems");

            migrationBuilder.DropTable(
                name: "MovingFurnitureWorkers");

            migrationBuilder.DropTable(
                name: "OrderRequestItems");

            migrationBuilder.DropTable(
                name: "ProductPrices");

            migrationBuilder.DropTable(
                name: "RefundCustomerMoneyTransactions");

            migrationBuilder.DropTable(
                name: "ReturnedPurchaseInvoiceItems");

            migrationBuilder.DropTable(
                name: "StockIncomingItems");

            migrationBuilder.DropTable(
                name: "StockOutcomingItems");

            migrationBuilder.DropTable(
                name: "StockTransferItems");

            migrationBuilder.DropTable(
                name: "SupplierBankChecks");

            // ClientModules comes after ClientUserClientModules and before Modules, which keeps
            // any reference chain among the three intact until each link is removed.
            migrationBuilder.DropTable(
                name: "ClientModules");

            migrationBuilder.DropTable(
                name: "PartTypePermissionTypes");

            migrationBuilder.DropTable(
                name: "SupplierMoneyTransactions");

            migrationBuilder.DropTable(
                name: "ExpenseCategories");

            migrationBuilder.DropTable(
                name: "Machines");

            migrationBuilder.DropTable(
                name: "CustomerMoneyTransactions");

            migrationBuilder.DropTable(
                name: "FurnitureTypes");

            migrationBuilder.DropTable(
                name: "MovingFurnitures");

            migrationBuilder.DropTable(
                name: "Workers");

            migrationBuilder.DropTable(
                name: "OrderRequests");

            migrationBuilder.DropTable(
                name: "ProductPriceTypes");

            migrationBuilder.DropTable(
                name: "PurchaseInvoiceItems");

            migrationBuilder.DropTable(
                name: "StockIncomings");

            migrationBuilder.DropTable(
                name: "StockOutcomings");

            migrationBuilder.DropTable(
                name: "StockTransfers");

            migrationBuilder.DropTable(
                name: "Modules");

            migrationBuilder.DropTable(
                name: "ReturnedPurchaseInvoices");

            migrationBuilder.DropTable(
                name: "ClientMoneyTransactions");

            migrationBuilder.DropTable(
                name: "ClientMoneyTransactionCategories");

            migrationBuilder.DropTable(
                name: "AdditionalCost");

            migrationBuilder.DropTable(
                name: "Customers");

            migrationBuilder.DropTable(
                name: "MovingFurniturePriceLists");

            migrationBuilder.DropTable(
                name: "MovingFurnitureStatus");

            migrationBuilder.DropTable(
                name: "ShipmentCosts");

            migrationBuilder.DropTable(
                name: "ProductUnits");

            migrationBuilder.DropTable(
                name: "StockDocumentClassifications");

            migrationBuilder.DropTable(
                name: "PurchaseInvoices");

            migrationBuilder.DropTable(
                name: "ClientLockers");

            // Products follows the ProductPrices, ProductUnits and item tables dropped above, so
            // anything that could still point at a product is gone first.
            migrationBuilder.DropTable(
                name: "Products");

            migrationBuilder.DropTable(
                name: "Units");

            migrationBuilder.DropTable(
                name: "StockDocumentClassificationTypes");

            migrationBuilder.DropTable(
                name: "ClientCurrencies");

            migrationBuilder.DropTable(
                name: "ClientStocks");

            migrationBuilder.DropTable(
                name: "Suppliers");

            migrationBuilder.DropTable(
                name: "ClientBanks");

            migrationBuilder.DropTable(
                name: "Manufacturer");

            migrationBuilder.DropTable(
                name: "ProductCategories");

            migrationBuilder.DropTable(
                name: "ClientBranches");

            migrationBuilder.DropTable(
                name: "SupplierCompanies");

            migrationBuilder.DropTable(
                name: "ClientUsers");

            migrationBuilder.DropTable(
                name: "Townships");

            // Clients is dropped after ClientUsers, ClientBranches, ClientStocks and the other
            // client tables, and before Towns, States and Countries, which are among the last
            // removed.
            migrationBuilder.DropTable(
                name: "Clients");

            migrationBuilder.DropTable(
                name: "Towns");

            migrationBuilder.DropTable(
                name: "States");

            migrationBuilder.DropTable(
                name: "Countries");

            // With every other table gone, Mangers can be dropped last; moving it earlier fails if
            // a remaining table still holds a foreign key to it.
            migrationBuilder.DropTable(
                name: "Mangers");
        }
    }
}

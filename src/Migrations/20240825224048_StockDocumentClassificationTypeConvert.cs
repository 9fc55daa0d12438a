/*
 * Turns stock document classification types from rows in a lookup table into a value stored
 * straight on each classification, and renames one column on client money transaction categories.
 * Up removes the foreign key, the lookup table and its index, then renames the columns. Down
 * renames the columns back and rebuilds the table from the values in use. It then restores the
 * index and the foreign key.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Model.Migrations;

[DbContext(typeof(SqlContext))]
[Migration("20240825224048_StockDocumentClassificationTypeConvert")]
public partial class StockDocumentClassificationTypeConvert : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The foreign key is dropped first because SQL Server will not drop a table that a foreign
        // key still references.
        migrationBuilder.DropForeignKey("FK_StockDocumentClassifications_StockDocumentClassificationTypes_StockDocumentClassificationTypeId", "StockDocumentClassifications");

        migrationBuilder.DropTable("StockDocumentClassificationTypes");

        migrationBuilder.DropIndex("IX_StockDocumentClassifications_StockDocumentClassificationTypeId", "StockDocumentClassifications");

        // The column keeps its stored integers, which from now on are read as the type value
        // itself rather than as a key.
        migrationBuilder.RenameColumn("StockDocumentClassificationTypeId", "StockDocumentClassifications", "StockDocumentClassificationType");

        migrationBuilder.RenameColumn("ClientMoneyTransactionCategoryType", "ClientMoneyTransactionCategories", "Type");
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // The renames run first because the index and foreign key created below name the old
        // column.
        migrationBuilder.RenameColumn("StockDocumentClassificationType", "StockDocumentClassifications", "StockDocumentClassificationTypeId");

        migrationBuilder.RenameColumn("Type", "ClientMoneyTransactionCategories", "ClientMoneyTransactionCategoryType");

        migrationBuilder.CreateTable(
            "StockDocumentClassificationTypes",
            table => new
            {
                StockDocumentClassificationTypeId = table.Column<int>(type: "int", nullable: false).Annotation("SqlServer:Identity", "1, 1"),
                Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                Value = table.Column<string>(type: "nvarchar(max)", nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_StockDocumentClassificationTypes", x => x.StockDocumentClassificationTypeId);
            });

        // Refills the table from values in use so the foreign key can be added without orphaned
        // rows, and IDENTITY_INSERT allows explicit ids. Values 2, 2, 5 give rows (2,"2","2") and
        // (5,"5","5"), so earlier names are not recovered.
        migrationBuilder.Sql("SET IDENTITY_INSERT [StockDocumentClassificationTypes] ON; INSERT INTO [StockDocumentClassificationTypes] ([StockDocumentClassificationTypeId], [Name], [Value]) SELECT DISTINCT [StockDocumentClassificationTypeId], CAST([StockDocumentClassificationTypeId] AS nvarchar(max)), CAST([StockDocumentClassificationTypeId] AS nvarchar(max)) FROM [StockDocumentClassifications]; SET IDENTITY_INSERT [StockDocumentClassificationTypes] OFF;");

        migrationBuilder.CreateIndex("IX_StockDocumentClassifications_StockDocumentClassificationTypeId", "StockDocumentClassifications", "StockDocumentClassificationTypeId");

        // Restrict makes deleting a type that a classification still references fail.
        migrationBuilder.AddForeignKey("FK_StockDocumentClassifications_StockDocumentClassificationTypes_StockDocumentClassificationTypeId", "StockDocumentClassifications", "StockDocumentClassificationTypeId", "StockDocumentClassificationTypes", principalColumn: "StockDocumentClassificationTypeId", onDelete: ReferentialAction.Restrict);
    }
}

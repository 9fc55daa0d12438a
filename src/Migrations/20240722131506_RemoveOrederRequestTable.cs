/*
 * Entity Framework Core migration whose Up removes two tables: order request items, then order
 * requests.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Model.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(SqlContext))]
    [Migration("20240722131506_RemoveOrederRequestTable")]
    public partial class RemoveOrederRequestTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
             // Items go first; if they hold a foreign key to OrderRequests, the reverse order
             // would fail.
             migrationBuilder.DropTable(
                name: "OrderRequestItems");

             // Rows in both tables are lost, as Up copies no data.
             migrationBuilder.DropTable(
                 name: "OrderRequests");
         }

    }
}

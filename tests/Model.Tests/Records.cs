/*
 * Builds throwaway SQLite databases from the model and fills them with one connected set of client
 * records that the other tests query.
 */
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Model;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.MangerSection;
using Model.ProductSection;
using Model.StockTransactionSection;

// SQLite in memory stands in for SQL Server wherever records are stored and read.
static class Records
{
    public static SqlContext Open()
    {
        // An in-memory SQLite database lives only as long as its connection. The connection is
        // therefore opened here and handed to the context, which closes it on dispose.
        var connection = new SqliteConnection("DataSource=:memory:");
        connection.Open();
        var db = new SqlContext(new DbContextOptionsBuilder<SqlContext>().UseSqlite(connection, contextOwnsConnection: true).Options);
        // EnsureCreated builds the tables straight from the model, not from the migrations, so
        // these tests do not exercise migration SQL.
        db.Database.EnsureCreated();
        return db;
    }

    public static Manger Manger(string name) => new() { Name = name, UserName = name, Email = $"{name}@example.com", Notes = "", Photo = "" };

    public static Client NewClient(string name) => new() { Name = name, Email = $"{name}@example.com", Telephone = "0225550100", ContactName = "Omar", Mobile = "0100", IsActive = true };

    // One client with its user, two branches, a stock, a locker, a money transaction, a customer,
    // and a product with its category and unit brought into the stock.
    public static Client Client(SqlContext db)
    {
        var client = NewClient("Nile Moving");
        // The client is created by a Manger, while everything below is created by the client user,
        // so the graph holds both kinds of creator.
        client.Created = Manger("admin");
        var user = new ClientUser { Name = "Mona", UserName = "mona", Client = client };
        var main = new ClientBranch { Code = 1, Name = "Cairo", Address = "Tahrir St.", IsMain = true, Client = client };
        var branch = new ClientBranch { Code = 2, Name = "Giza", Address = "Pyramids Rd.", Client = client };
        var stock = new ClientStock { Code = 1, Name = "Main stock", Address = "Tahrir St.", Client = client, ClientBranch = main };
        var locker = new ClientLocker { Code = 1, Name = "Cash", Client = client, ClientBranch = main };
        var unit = new Unit { Code = 1, Name = "Box", Client = client, Created = user };
        var product = new Product
        {
            Code = 1, Name = "Chair", BarCode = "622100", Client = client, Created = user,
            ProductCategory = new ProductCategory { Code = 1, Name = "Furniture", Vat = 14, Client = client, Created = user },
        };
        var productUnit = new ProductUnit { Code = 1, Product = product, Unit = unit, Client = client, Created = user };
        // AddRange takes only the roots; the client, main branch, stock, locker, product, category
        // and units are reached through navigations. The second branch is passed directly because
        // nothing else refers to it.
        db.AddRange(
            new ClientMoneyTransaction { Code = 1, In = 123456.78m, Out = 0.01m, Notes = "Opening", TransactionDate = DateTime.Today, ClientBranch = main, ClientLocker = locker, Client = client, Created = user },
            new Customer { Code = 1, Name = "Hany", Mobile = "0111", Email = "hany@example.com", Notes = "", Client = client, Created = user },
            new StockIncomingItem
            {
                Code = 1, Count = 4, Notes = "", Product = product, ProductUnit = productUnit, Client = client, Created = user,
                StockIncoming = new StockIncoming { Code = 1, Notes = "", IncomingDate = DateTime.Today, ClientStock = stock, Client = client, Created = user },
            },
            branch);
        db.SaveChanges();
        // Clearing the tracker makes later queries hit the database instead of returning these
        // instances. The returned client still carries its generated ClientId.
        db.ChangeTracker.Clear();
        return client;
    }
}

// The caller's part: the web back end hands SqlContext its options. Here SQLite in memory stands in for SQL Server.
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Model;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.MangerSection;

// A :memory: SQLite database exists only while its connection stays open, so the connection is
// opened here and handed to the context, letting EnsureCreated, the inserts and the queries share
// one database.
using var connection = new SqliteConnection("DataSource=:memory:");
connection.Open();
using var db = new SqlContext(new DbContextOptionsBuilder<SqlContext>().UseSqlite(connection).Options);
// Creates the tables from the model without migrations, so it must run before any insert.
db.Database.EnsureCreated();

var admin = new Manger { Name = "Admin", UserName = "admin", Email = "admin@example.com", Notes = "", Photo = "" };
var client = new Client { Name = "Nile Moving", Email = "info@nile.example", Telephone = "0225550100", ContactName = "Omar Said", Mobile = "01000000001", IsActive = true, ContractDate = DateTime.Today, RenewDate = DateTime.Today.AddYears(1), Created = admin };
var user = new ClientUser { Name = "Mona Adel", UserName = "mona", Email = "mona@nile.example", RegisterDate = DateTime.Today, Client = client };
var cairo = new ClientBranch { Code = 1, Name = "Cairo", Address = "12 Tahrir St.", IsMain = true, Client = client, Created = admin };
var giza = new ClientBranch { Code = 2, Name = "Giza", Address = "3 Pyramids Rd.", Client = client, Created = admin };
var locker = new ClientLocker { Code = 1, Name = "Cairo cash", Client = client, ClientBranch = cairo, Created = admin };
// Only the branches, the transaction and the customer are passed, but Add also tracks the client,
// admin, user and locker they reach through navigations, so one SaveChanges inserts the whole
// graph.
db.AddRange(cairo, giza,
    new ClientMoneyTransaction { Code = 1, In = 1500, Notes = "Opening balance", TransactionDate = DateTime.Now, Client = client, ClientBranch = cairo, ClientLocker = locker, Created = user },
    new Customer { Code = 1, Name = "أحمد علي", Mobile = "01200000002", Email = "ahmed@example.com", Notes = "Moves in May", Client = client, Created = user });
db.SaveChanges();
// Without this, the query below would reuse the tracked objects whose collections are already
// filled, hiding whether the Includes load them.
db.ChangeTracker.Clear();

foreach (var c in db.Clients.Include(c => c.Created).Include(c => c.ClientUser).Include(c => c.ClientBranch)
             .Include(c => c.ClientLocker).ThenInclude(l => l.ClientMoneyTransaction).Include(c => c.Customer))
{
    Console.WriteLine($"Client {c.Name}, created by {c.Created?.Name}, users: {string.Join(", ", c.ClientUser.Select(u => u.Name))}");
    foreach (var b in c.ClientBranch.OrderBy(b => b.Code))
        Console.WriteLine($"  Branch {b.Code}: {b.Name}, {b.Address}");
    foreach (var l in c.ClientLocker)
        Console.WriteLine($"  Locker {l.Name}: balance {l.ClientMoneyTransaction.Sum(t => t.In - t.Out)}");
    foreach (var cu in c.Customer)
        Console.WriteLine($"  Customer {cu.Code}: {cu.Name}");
}

// FromSqlRaw maps columns by name, so the count is aliased Value; COUNT yields the single row
// Single needs, here 2 for Cairo and Giza.
var branches = db.SqlIntFunctionModel.FromSqlRaw("SELECT COUNT(*) AS Value FROM ClientBranches").Single().Value;
Console.WriteLine($"Branches counted by raw SQL: {branches}");
Console.WriteLine($"Shadow text of 'أحمد علي': {CustomDBFunction.ReplaceAndLower("أحمد علي")}");

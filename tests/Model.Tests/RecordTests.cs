/*
 * Stores the seeded client graph in SQLite and reads it back. The tests check relations,
 * per-client code uniqueness, refused deletes of referenced rows, and that each of a client's
 * three manager references lands in its own collection on Manger.
 */
using Microsoft.EntityFrameworkCore;
using Model;
using Model.ClientSection;
using Xunit;

public class RecordTests
{
    [Fact]
    public void ClientRecordsAreReadBackThroughTheirRelations()
    {
        using var db = Records.Open();
        // The id comes from the returned entity after SaveChanges. The tracker is already cleared,
        // so the query below reads from the database.
        var id = Records.Client(db).ClientId;

        var client = db.Clients
            .Include(c => c.Created).Include(c => c.ClientUser).Include(c => c.ClientBranch)
            .Include(c => c.ClientLocker).ThenInclude(l => l.ClientMoneyTransaction)
            .Include(c => c.Customer)
            .Single(c => c.ClientId == id);
        Assert.Equal("admin", client.Created!.Name);
        Assert.Equal("Mona", client.ClientUser.Single().Name);
        Assert.Equal(["Cairo", "Giza"], client.ClientBranch.Select(b => b.Name).Order());
        // One transaction with In 123456.78 and Out 0.01 gives 123456.77; this exact result needs
        // the amounts to round-trip as decimals.
        Assert.Equal(123456.77m, client.ClientLocker.Single().ClientMoneyTransaction.Sum(t => t.In - t.Out));
        Assert.Equal("Hany", client.Customer.Single().Name);

        var item = db.StockIncomingItems
            .Include(i => i.Product).ThenInclude(p => p.ProductCategory)
            .Include(i => i.ProductUnit).ThenInclude(u => u.Unit)
            .Include(i => i.StockIncoming).ThenInclude(s => s.ClientStock).ThenInclude(s => s.ClientBranch)
            .Include(i => i.Created)
            .Single(i => i.ClientId == id);
        Assert.Equal(("Chair", "Furniture", "Box"), (item.Product.Name, item.Product.ProductCategory.Name, item.ProductUnit.Unit.Name));
        // A stock item's Created is a client user, not a manager, unlike the client's own Created.
        Assert.Equal(("Cairo", "Mona"), (item.StockIncoming.ClientStock.ClientBranch.Name, item.Created.Name));
    }

    [Fact]
    public void CodeIsUniquePerClient()
    {
        using var db = Records.Open();
        var first = Records.Client(db);

        db.Add(new ClientBranch { Code = 1, Name = "Alex", Address = "Corniche", ClientId = first.ClientId });
        // Code 1 is already taken by the first client's main branch, so the save fails. Clearing
        // the tracker drops the rejected branch before the next save.
        Assert.Throws<DbUpdateException>(() => db.SaveChanges());
        db.ChangeTracker.Clear();

        // The same code saves under a new client, so codes are unique only within a client.
        db.Add(new ClientBranch { Code = 1, Name = "Tanta", Address = "Station Sq.", Client = Records.NewClient("Delta") });
        db.SaveChanges();
        Assert.Equal(2, db.ClientBranches.Count(b => b.Code == 1));
    }

    [Fact]
    public void DeletesOfReferencedRecordsAreRefused()
    {
        using var db = Records.Open();
        Records.Client(db);

        // After each attempt the tracker is cleared, so the next Remove starts without the failed
        // deletion still pending.
        void Refused(object entity)
        {
            db.Remove(entity);
            Assert.Throws<DbUpdateException>(() => db.SaveChanges());
            db.ChangeTracker.Clear();
        }

        Refused(db.Clients.Single());
        Refused(db.Products.Single());
        Refused(db.Units.Single());
        Refused(db.StockIncomings.Single());
        // Seeding creates only one Manger, the client's creator, so Single does not throw.
        Refused(db.Mangers.Single());
    }

    [Fact]
    public void ClientComesBackInItsManagersCollections()
    {
        using var db = Records.Open();
        var client = Records.NewClient("Delta");
        (client.Created, client.Modified, client.Deactivate) = (Records.Manger("creator"), Records.Manger("editor"), Records.Manger("closer"));
        db.Add(client);
        db.SaveChanges();
        db.ChangeTracker.Clear();

        var mangers = db.Mangers.Include(m => m.Client).Include(m => m.Client1).Include(m => m.Client2).ToDictionary(m => m.Name);
        Assert.Equal((1, 0, 0), (mangers["creator"].Client.Count, mangers["creator"].Client1.Count, mangers["creator"].Client2.Count));
        Assert.Equal((0, 1, 0), (mangers["editor"].Client.Count, mangers["editor"].Client1.Count, mangers["editor"].Client2.Count));
        Assert.Equal((0, 0, 1), (mangers["closer"].Client.Count, mangers["closer"].Client1.Count, mangers["closer"].Client2.Count));
    }
}

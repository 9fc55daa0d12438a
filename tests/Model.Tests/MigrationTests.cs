/*
 * Checks the migrations by replaying their Up operations on an in-memory picture of the schema and
 * then comparing the result with the tables the current model maps. Walk is the replayer: it keeps
 * one Table per table name and fails the test on any operation that names a missing table or
 * column, adds a duplicate, or drops something still in use. The fact also checks that the first
 * migration's Down undoes its Up, and that one rollback writes rows before it adds a foreign key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Xunit;

public class MigrationTests
{
    // A plain picture of the schema: each table's columns (name to type), primary key, foreign keys (name to principal table) and indexes.
    class Table
    {
        /// <summary>
        /// Column name to the store type given by the operation, which may be null.
        /// </summary>
        public Dictionary<string, string?> Columns = [];
        /// <summary>
        /// Only the primary key's name is kept, not its columns.
        /// </summary>
        public string? Key;
        public Dictionary<string, (string[] Columns, string Principal)> ForeignKeys = [];
        public Dictionary<string, string[]> Indexes = [];
    }

    static void Walk(Dictionary<string, Table> schema, MigrationOperation operation)
    {
        Table Get(string name) => schema.TryGetValue(name, out var t) ? t : throw new Xunit.Sdk.XunitException($"{operation.GetType().Name}: no table {name}");
        void Has(Table t, IEnumerable<string> columns, string where) =>
            Assert.True(columns.All(t.Columns.ContainsKey), $"{operation.GetType().Name}: {where} lacks a column of {string.Join(", ", columns)}");
        void AddForeignKey(Table t, string name, string[] columns, string principal, string[] principalColumns)
        {
            Has(t, columns, name);
            Has(Get(principal), principalColumns, principal);
            Assert.True(t.ForeignKeys.TryAdd(name, (columns, principal)), $"{name} is there already");
        }
        // True when some table other than except has a foreign key whose principal is table.
        // Passing the table itself as except keeps a self-referencing key from blocking the drop
        // of that table.
        bool Referenced(string table, string? except = null) =>
            schema.Any(s => s.Key != except && s.Value.ForeignKeys.Values.Any(f => f.Principal == table));

        switch (operation)
        {
            case CreateTableOperation o:
                // ToDictionary throws on repeated column names. The table is registered before its
                // foreign keys are checked, so a key may point at its own table.
                var table = new Table { Columns = o.Columns.ToDictionary(c => c.Name, c => c.ColumnType), Key = o.PrimaryKey?.Name };
                Assert.True(schema.TryAdd(o.Name, table), $"table {o.Name} is there already");
                foreach (var f in o.ForeignKeys)
                    AddForeignKey(table, f.Name, f.Columns, f.PrincipalTable, f.PrincipalColumns!);
                break;
            case DropTableOperation o:
                Get(o.Name);
                Assert.False(Referenced(o.Name, except: o.Name), $"{o.Name} is still referenced");
                schema.Remove(o.Name);
                break;
            case RenameTableOperation o:
                var renamed = Get(o.Name);
                Assert.True(schema.TryAdd(o.NewName!, renamed), $"table {o.NewName} is there already");
                schema.Remove(o.Name);
                // Foreign keys elsewhere that pointed at the old name are repointed to the new
                // one. ToList copies the matches first because the dictionary is written to while
                // it is being walked.
                foreach (var t in schema.Values)
                    foreach (var f in t.ForeignKeys.Where(f => f.Value.Principal == o.Name).ToList())
                        t.ForeignKeys[f.Key] = (f.Value.Columns, o.NewName!);
                break;
            case AddColumnOperation o:
                Assert.True(Get(o.Table).Columns.TryAdd(o.Name, o.ColumnType), $"column {o.Table}.{o.Name} is there already");
                break;
            case AlterColumnOperation o:
                // The recorded old type must equal the current one, for example real for the money
                // columns before MoneyAsDecimal. The indexer throws if the column does not exist.
                Assert.Equal(o.OldColumn.ColumnType, Get(o.Table).Columns[o.Name]);
                Get(o.Table).Columns[o.Name] = o.ColumnType;
                break;
            case DropColumnOperation o:
                var owner = Get(o.Table);
                // A column named in any index or foreign key of its table cannot be dropped.
                Assert.False(owner.Indexes.Values.Concat(owner.ForeignKeys.Values.Select(f => f.Columns)).Any(c => c.Contains(o.Name)), $"{o.Table}.{o.Name} is still in an index or key");
                Assert.True(owner.Columns.Remove(o.Name), $"no column {o.Table}.{o.Name}");
                break;
            case RenameColumnOperation o:
                var columns = Get(o.Table).Columns;
                Assert.True(columns.Remove(o.Name, out var type) && columns.TryAdd(o.NewName, type), $"can't rename {o.Table}.{o.Name} to {o.NewName}");
                break;
            case AddPrimaryKeyOperation o:
                var keyed = Get(o.Table);
                Assert.Null(keyed.Key);
                Has(keyed, o.Columns, o.Name);
                keyed.Key = o.Name;
                break;
            case DropPrimaryKeyOperation o:
                Assert.Equal(o.Name, Get(o.Table).Key);
                // except is null here, so even a self-referencing key blocks dropping the primary
                // key.
                Assert.False(Referenced(o.Table!), $"{o.Name} is still referenced");
                Get(o.Table).Key = null;
                break;
            case AddForeignKeyOperation o:
                AddForeignKey(Get(o.Table), o.Name, o.Columns, o.PrincipalTable, o.PrincipalColumns!);
                break;
            case DropForeignKeyOperation o:
                Assert.True(Get(o.Table!).ForeignKeys.Remove(o.Name), $"no foreign key {o.Name}");
                break;
            case CreateIndexOperation o:
                Has(Get(o.Table), o.Columns, o.Name);
                Assert.True(Get(o.Table).Indexes.TryAdd(o.Name, o.Columns), $"index {o.Name} is there already");
                break;
            case DropIndexOperation o:
                Assert.True(Get(o.Table!).Indexes.Remove(o.Name), $"no index {o.Name}");
                break;
            case RenameIndexOperation o:
                var indexes = Get(o.Table!).Indexes;
                Assert.True(indexes.Remove(o.Name, out var indexed) && indexes.TryAdd(o.NewName, indexed), $"can't rename index {o.Name}");
                break;
            // Raw SQL is not modelled and passes through unchecked.
            case SqlOperation:
                break;
            default:
                // Any other operation type fails the test, so a migration that uses one needs a
                // case here first.
                throw new Xunit.Sdk.XunitException($"unexpected {operation.GetType().Name}");
        }
    }

    [Fact]
    public void MigrationsBuildTheSchemaThatSqlContextMaps()
    {
        using var db = ModelTests.SqlServer();
        var assembly = db.GetService<IMigrationsAssembly>();
        var migrations = assembly.Migrations.Select(m => assembly.CreateMigration(m.Value, db.Database.ProviderName!)).ToList();
        // Adding or removing a migration changes this count.
        Assert.Equal(12, migrations.Count);

        var schema = new Dictionary<string, Table>();
        foreach (var operation in migrations.SelectMany(m => m.UpOperations))
            Walk(schema, operation);

        foreach (var table in db.GetService<IDesignTimeModel>().Model.GetRelationalModel().Tables)
        {
            Assert.True(schema.ContainsKey(table.Name), $"no table {table.Name}");
            // Pairing the name with the type makes a failure show which column differs. A column
            // the migrations never created shows up with a null type.
            Assert.All(table.Columns, c => Assert.Equal((c.Name, c.StoreType), (c.Name, schema[table.Name].Columns.GetValueOrDefault(c.Name))));
        }

        schema.Clear();
        // Starting from no tables, Up followed by Down of the first migration must leave the
        // picture empty.
        foreach (var operation in migrations[0].UpOperations.Concat(migrations[0].DownOperations))
            Walk(schema, operation);
        Assert.Empty(schema);

        // Rolling back StockDocumentClassificationTypeConvert fills the recreated type table from the classifications before its foreign key checks them.
        var down = migrations.OfType<Model.Migrations.StockDocumentClassificationTypeConvert>().Single().DownOperations.ToList();
        var fill = down.FindIndex(o => o is SqlOperation s && s.Sql.Contains("INSERT INTO [StockDocumentClassificationTypes]") && s.Sql.Contains("FROM [StockDocumentClassifications]"));
        // FindIndex returns -1 when nothing matches. The range from 0 to the first AddForeignKey
        // index therefore fails both when the fill is missing and when it comes after the key, for
        // example a fill at 5 with the key at 3.
        Assert.InRange(fill, 0, down.FindIndex(o => o is AddForeignKeyOperation));
    }
}

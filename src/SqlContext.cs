/*
 * The EF Core context exposes one DbSet per table or query result. It builds the model by passing
 * the ModelBuilder to a series of static Apply methods, each configuring one area: relationships,
 * indexes, default values, keyless types and the database function. EF Core runs OnModelCreating
 * once and caches the model for the context type, so edits to any Apply method take effect only
 * when the model is built again. Lazy loading is turned off for each instance, so related data
 * arrives only through explicit loading such as Include.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;
using Model.ClientUserSection;
using Model.CustomerSection;
using Model.ExpenseSection;
using Model.MangerSection;
using Model.MovingFurnitureSection;
using Model.MovingFurnitureSection.Lookup;
using Model.ProductSection;
using Model.ShipmentSection;
using Model.StockTransactionSection;
using Model.StockTransactionSection.Invoice;
using Model.SupplierSection;
using Model.TuningSection;

namespace Model;


public class SqlContext : DbContext
{
    /// <summary>
    /// Options, including the provider and connection string, are supplied by whoever creates the
    /// context.
    /// </summary>
    public SqlContext(DbContextOptions<SqlContext> options)
        : base(options)
    {
        // With this off, reading a navigation property such as Client leaves it empty or null
        // unless the query included it, even if lazy-loading proxies are configured.
        ChangeTracker.LazyLoadingEnabled = false;
    }
    /// <summary>
    /// base.OnModelCreating is not called, so every configuration beyond EF conventions comes from
    /// the Apply calls below. When two calls configure the same relationship or property, the later
    /// call's settings win, so reordering these calls can change the model.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        ClientBranchRelation.Apply(modelBuilder);
        ClientRelation.Apply(modelBuilder);
        ClientStockRelation.Apply(modelBuilder);
        ClientLockerRelation.Apply(modelBuilder);

        ClientUserRelation.Apply(modelBuilder);

        HasIndexRelation.Apply(modelBuilder);
        HasDefaultValue.Apply(modelBuilder);
        HasNoKeyRelation.Apply(modelBuilder);

        MangerRelation.Apply(modelBuilder);
        ProductRelation.Apply(modelBuilder);

        ExpenseRelation.Apply(modelBuilder);
        StockTransactionSectionRelation.Apply(modelBuilder);
        // The MovingFurniture and ShipmentCost configurations live in the _ModelRelation
        // namespace, so these calls are qualified.
        _ModelRelation.MovingFurnitureRelation.Apply(modelBuilder);
        SupplierRelation.Apply(modelBuilder);
        CustomerSectionRelation.Apply(modelBuilder);
        TuningSectionRelation.Apply(modelBuilder);
        ClientMoneyTransactionRelation.Apply(modelBuilder);

        // Registers ReplaceAndLower as dbo.FN_ShadowText so queries over these sets can call it.
        DbFunctionOnModelCreating.Apply(modelBuilder);
        _ModelRelation.ShipmentCostRelation.Apply(modelBuilder);
    }

    #region >>> Client
    /// <summary>
    /// By convention EF Core takes each table name from the DbSet property name unless
    /// configuration overrides it.
    /// </summary>
    public DbSet<ClientUser> ClientUsers { get; set; }
    public DbSet<ClientUserClientBranch> ClientUserClientBranches { get; set; }
    public DbSet<ClientUserClientModule> ClientUserClientModules { get; set; }
    public DbSet<ClientUserClientStock> ClientUserClientStocks { get; set; }
    public DbSet<ClientUserClientLocker> ClientUserClientLockers { get; set; }
    public DbSet<ClientUserPermission> ClientUserPermissions { get; set; }
    public DbSet<ClientUserRefreshToken> ClientUserRefreshTokens { get; set; }
    public DbSet<Client> Clients { get; set; }
    public DbSet<ClientBranch> ClientBranches { get; set; }
    public DbSet<ClientStock> ClientStocks { get; set; }
    public DbSet<ClientLocker> ClientLockers { get; set; }
    public DbSet<ClientModule> ClientModules { get; set; }
    public DbSet<ClientBank> ClientBanks { get; set; }
    public DbSet<ClientConfiguration> ClientConfigurations { get; set; }
    public DbSet<ClientMoneyTransaction> ClientMoneyTransactions { get; set; }
    public DbSet<ClientMoneyTransactionCategory> ClientMoneyTransactionCategories { get; set; }
    #endregion >>> Client

    #region >>> Manger
    public DbSet<Manger> Mangers { get; set; }
    public DbSet<MangerRefreshToken> MangerRefreshTokens { get; set; }
    #endregion

    #region >>> Product
    public DbSet<Product> Products { get; set; }
    public DbSet<ProductUnit> ProductUnits { get; set; }
    public DbSet<ProductCategory> ProductCategories { get; set; }
    public DbSet<Unit> Units { get; set; }
    public DbSet<SV_ProductWithVat> SV_ProductWithVat { get; set; }

    #endregion >>> Product

    #region >>> Stock


    /// <summary>
    /// Header and item tables are separate sets, so reading an invoice together with its lines
    /// needs Include or a second query.
    /// </summary>
    public DbSet<PurchaseInvoice> PurchaseInvoices { get; set; }
    public DbSet<PurchaseInvoiceItem> PurchaseInvoiceItems { get; set; }
    public DbSet<ReturnedPurchaseInvoice> ReturnedPurchaseInvoices { get; set; }
    public DbSet<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItems { get; set; }
    public DbSet<StockIncoming> StockIncomings { get; set; }
    public DbSet<StockIncomingItem> StockIncomingItems { get; set; }
    public DbSet<StockOutcoming> StockOutcomings { get; set; }
    public DbSet<StockOutcomingItem> StockOutcomingItems { get; set; }
    public DbSet<StockTransfer> StockTransfers { get; set; }
    public DbSet<StockTransferItem> StockTransferItems { get; set; }
    public DbSet<StockDocumentClassification> StockDocumentClassifications { get; set; }

    #endregion >>> Stock

    #region >>> Tuning
    public DbSet<Country> Countries { get; set; }
    /// <summary>
    /// This name, like MovingFurnitureStatus below, does not follow the plural pattern. The table
    /// name follows the property name, so renaming the property would rename its table in the
    /// model.
    /// </summary>
    public DbSet<HeardAboutUs> HeardAboutUs { get; set; }
    public DbSet<IPInfo> IPInfos { get; set; }
    public DbSet<State> States { get; set; }
    public DbSet<Town> Towns { get; set; }
    public DbSet<Township> Townships { get; set; }
    public DbSet<Module> Modules { get; set; }
    public DbSet<PartTypePermissionType> PartTypePermissionTypes { get; set; }
    #endregion
    #region >>> Supplier

    public DbSet<SupplierCompany> SupplierCompanies { get; set; }
    public DbSet<Supplier> Suppliers { get; set; }
    public DbSet<SupplierMoneyTransaction> SupplierMoneyTransactions { get; set; }
    public DbSet<SupplierBankCheck> SupplierBankChecks { get; set; }


    #endregion >>> Supplier

    #region >>> Customer

    public DbSet<Customer> Customers { get; set; }
    public DbSet<CustomerMoneyTransaction> CustomerMoneyTransactions { get; set; }
    public DbSet<RefundCustomerMoneyTransaction> RefundCustomerMoneyTransactions { get; set; }
    public DbSet<CustomerBankCheck> CustomerBankChecks { get; set; }

    #endregion >>> Customer
    #region >>> Expense

    public DbSet<Expense> Expenses { get; set; }
    public DbSet<ExpenseCategory> ExpenseCategories { get; set; }


    #endregion >>> Expense

    #region >>> Shipment

    public DbSet<ShipmentCost> ShipmentCosts { get; set; }
    public DbSet<AdditionalCost> AdditionalCosts { get; set; }

    #endregion >>> Shipment


    #region >>> Moving

    // Lookup Tables
    public DbSet<FurnitureType> FurnitureTypes { get; set; }
    public DbSet<Machine> Machines { get; set; }
    public DbSet<MovingFurnitureStatus> MovingFurnitureStatus { get; set; }
    public DbSet<Worker> Workers { get; set; }

    /// <summary>
    /// Moving jobs and their payments, items, machines, workers, costs and price lists are each
    /// reached through a separate set. Loading a job's children requires Include because lazy
    /// loading is off.
    /// </summary>
    public DbSet<MovingFurniture> MovingFurnitures { get; set; }
    public DbSet<MovingFurniturePayment> MovingFurniturePayments { get; set; }
    public DbSet<MovingFurnitureItem> MovingFurnitureItems { get; set; }
    public DbSet<MovingFurnitureMachine> MovingFurnitureMachines { get; set; }
    public DbSet<MovingFurnitureShipmentCost> MovingFurnitureShipmentCosts { get; set; }
    public DbSet<MovingFurnitureAdditionalCost> MovingFurnitureAdditionalCosts { get; set; }
    public DbSet<MovingFurnitureWorker> MovingFurnitureWorkers { get; set; }
    public DbSet<MovingFurniturePriceList> MovingFurniturePriceLists { get; set; }
    public DbSet<MovingFurniturePriceListItem> MovingFurniturePriceListItems { get; set; }



    #endregion >>> Moving



    #region >>> Raw SQL results

    /// <summary>
    /// These sets give raw SQL query results a type to map onto, so the column names returned must
    /// match the type's properties.
    /// </summary>
    public DbSet<SqlScriptModel> SqlScriptModel { get; set; }
    public DbSet<SqlIntFunctionModel> SqlIntFunctionModel { get; set; }
    #endregion
}

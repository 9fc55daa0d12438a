/*
 * Builds the first SQL Server schema in one Up pass: it creates the tables, then their indexes,
 * then a view and a scalar function that read those tables. Tables are created in an order where
 * each foreign key's target already exists. Stand-alone tables and Mangers come first, then
 * Countries and Clients, then ClientUsers, then the per-client catalog, stock, money and
 * moving-furniture tables that point back at them. Most tables that carry a Code also carry
 * ClientId and Created/Modified audit columns, and a unique (Code, ClientId) index keeps codes
 * distinct within each client. The function lower-cases its input, removes spaces and runs a fixed
 * chain of REPLACE calls under a binary collation; it returns NULL for NULL input.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Model.Migrations
{
    public partial class Version1 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // IPInfos has no foreign keys in either direction, so its place in the sequence does
            // not matter. IPInfoId is IDENTITY(1,1): the server gives the first row 1 and each
            // later row the next number, so inserts leave it out. IP is nvarchar(450) rather than
            // max because the unique IX_IPInfos_IP index below needs a bounded key; 450 two-byte
            // characters take 900 bytes, while an nvarchar(max) column cannot be an index key at
            // all. All six descriptive columns are NOT NULL, so an insert must give each one a
            // value.
            migrationBuilder.CreateTable(
                name: "IPInfos",
                columns: table => new
                {
                    IPInfoId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    IP = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    City = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CountryCode = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Location = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Organization = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Timezone = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Region = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // No other clustered index is declared, so SQL Server makes this primary key
                    // clustered. Rows are stored in IPInfoId order, and each new identity value
                    // lands at the end of the table.
                    table.PrimaryKey("PK_IPInfos", x => x.IPInfoId);
                });

            // Mangers must exist before Countries, HeardAboutUs, Modules, MovingFurnitureStatus,
            // Clients, the location tables, ClientBranches, ClientLockers and ClientStocks,
            // because their CreatedId and ModifiedId (and Clients.DeactivateId) point at its Id.
            // Id is a string that the caller supplies, not an identity value. UserName and Email
            // are nvarchar(450) so that the filtered unique indexes added later can use them as
            // keys; the Normalized copies are nvarchar(max) and get no index. BirthDate is date,
            // so only the day is kept. IsDeleted is a nullable bit and can be true, false or NULL.
            migrationBuilder.CreateTable(
                name: "Mangers",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    BirthDate = table.Column<DateTime>(type: "date", nullable: true),
                    GenderId = table.Column<int>(type: "int", nullable: true),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Photo = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: true),
                    UserName = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    NormalizedUserName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Email = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    NormalizedEmail = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    EmailConfirmed = table.Column<bool>(type: "bit", nullable: false),
                    PasswordHash = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SecurityStamp = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ConcurrencyStamp = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PhoneNumber = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PhoneNumberConfirmed = table.Column<bool>(type: "bit", nullable: false),
                    TwoFactorEnabled = table.Column<bool>(type: "bit", nullable: false),
                    LockoutEnd = table.Column<DateTimeOffset>(type: "datetimeoffset", nullable: true),
                    LockoutEnabled = table.Column<bool>(type: "bit", nullable: false),
                    AccessFailedCount = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The string key fits SQL Server's 900-byte clustered key limit because
                    // nvarchar(450) holds at most 450 × 2 = 900 bytes. A foreign key column must
                    // have the same type as its target, so widening Id would also mean widening
                    // every CreatedId, ModifiedId, DeactivateId and MangerId that references it.
                    table.PrimaryKey("PK_Mangers", x => x.Id);
                });

            // PartTypePermissionTypes pairs a PartTypeId with a PermissionTypeId. Neither column
            // has a foreign key here, so the database accepts any int in both. The unique index
            // created later allows each pair only once: (3, 1) and (3, 2) may coexist, but a
            // second (3, 1) fails. ClientUserPermissions refers to the surrogate
            // PartTypePermissionTypeId, so this table has to be created before that one.
            migrationBuilder.CreateTable(
                name: "PartTypePermissionTypes",
                columns: table => new
                {
                    PartTypePermissionTypeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PartTypeId = table.Column<int>(type: "int", nullable: false),
                    PermissionTypeId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // ClientUserPermissions stores this surrogate key. Uniqueness of the
                    // (PartTypeId, PermissionTypeId) pair comes from a separate unique index, not
                    // from this key.
                    table.PrimaryKey("PK_PartTypePermissionTypes", x => x.PartTypePermissionTypeId);
                });

            // Countries is the root of the Countries → States → Towns → Townships chain, so it
            // comes before all of them and before Clients, whose optional CountryId points here.
            // Both name columns are NOT NULL. The audit columns follow the pattern of the lookup
            // tables owned by Mangers: CreatedId and ModifiedId are nullable strings that
            // reference Mangers, CreatedDate is a required datetime2, and ModifiedDate may be
            // NULL.
            migrationBuilder.CreateTable(
                name: "Countries",
                columns: table => new
                {
                    CountryId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NameAr = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    NameEn = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // CountryId values are what States.CountryId stores, along with the optional
                    // CountryId columns of Clients, ClientBranches, ClientStocks and
                    // SupplierCompanies.
                    table.PrimaryKey("PK_Countries", x => x.CountryId);
                    // Restrict makes SQL Server reject the delete of any Mangers row that a
                    // country names as its creator; it does not clear CreatedId. A NULL CreatedId
                    // is not looked up, so a country can exist without a creator.
                    table.ForeignKey(
                        name: "FK_Countries_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // The same rule covers ModifiedId. It may name the same Mangers row as
                    // CreatedId or a different one, and each reference blocks deletion of its own
                    // Mangers row.
                    table.ForeignKey(
                        name: "FK_Countries_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // HeardAboutUs matches Countries column for column, including the Mangers audit links.
            // No table in this migration references it, so deleting its rows triggers no foreign
            // key check from other tables.
            migrationBuilder.CreateTable(
                name: "HeardAboutUs",
                columns: table => new
                {
                    HeardAboutUsId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NameAr = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    NameEn = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The identity key starts at 1 and goes up by 1. No other table stores it in
                    // this schema.
                    table.PrimaryKey("PK_HeardAboutUs", x => x.HeardAboutUsId);
                    // While a row here names a Mangers row as its creator, that Mangers row cannot
                    // be deleted.
                    table.ForeignKey(
                        name: "FK_HeardAboutUs_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // An optional modifier reference into Mangers; a NULL ModifiedId passes
                    // without any lookup.
                    table.ForeignKey(
                        name: "FK_HeardAboutUs_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each MangerRefreshTokens row belongs to one Mangers row through the required
            // MangerId. Id and Token are strings the caller supplies, each capped at 450
            // characters by both the column type and maxLength. IssuedUtc and ExpiresUtc are
            // datetime2, which stores no offset, so writers and readers must use the same clock
            // basis. Mixing local time with UTC would shift an expiry by the zone offset, for
            // example by three hours at UTC+3.
            migrationBuilder.CreateTable(
                name: "MangerRefreshTokens",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    IssuedUtc = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ExpiresUtc = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Token = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    MangerId = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false)
                },
                constraints: table =>
                {
                    // Inserting a second row with an existing Id fails with a primary key
                    // violation, so Ids must be unique across all manager tokens.
                    table.PrimaryKey("PK_MangerRefreshTokens", x => x.Id);
                    // Restrict blocks deleting a Mangers row while it still owns token rows; those
                    // rows have to be deleted first.
                    table.ForeignKey(
                        name: "FK_MangerRefreshTokens_Mangers_MangerId",
                        column: x => x.MangerId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Modules refers to itself: ParentId holds another ModuleId, and a NULL ParentId marks
            // a top-level row. Icon and RouterLink are required strings. The table must exist
            // before ClientModules, which links clients to modules. The audit ids point at Mangers
            // and may be NULL.
            migrationBuilder.CreateTable(
                name: "Modules",
                columns: table => new
                {
                    ModuleId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NameAr = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    NameEn = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Icon = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    RouterLink = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ParentId = table.Column<int>(type: "int", nullable: true),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // ModuleId is the value stored both by ParentId in this table and by
                    // ClientModules.ModuleId.
                    table.PrimaryKey("PK_Modules", x => x.ModuleId);
                    // The creating Mangers row cannot be deleted while this module names it.
                    table.ForeignKey(
                        name: "FK_Modules_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict also applies to the modifier reference; a NULL value skips the
                    // check.
                    table.ForeignKey(
                        name: "FK_Modules_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // No onDelete is passed, so the default NoAction applies. Deleting a module
                    // that still has child rows fails, so the children must be removed or given
                    // another parent first. The constraint only checks that the named parent row
                    // exists.
                    table.ForeignKey(
                        name: "FK_Modules_Modules_ParentId",
                        column: x => x.ParentId,
                        principalTable: "Modules",
                        principalColumn: "ModuleId");
                });

            // MovingFurnitureStatus holds only a key and audit columns.
            // MovingFurnitures.MovingFurnitureStatusId is required and references this table, so
            // at least one status row must exist before any MovingFurnitures row can be inserted.
            migrationBuilder.CreateTable(
                name: "MovingFurnitureStatus",
                columns: table => new
                {
                    MovingFurnitureStatusId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // MovingFurnitures stores this identity key in its required status column.
                    table.PrimaryKey("PK_MovingFurnitureStatus", x => x.MovingFurnitureStatusId);
                    // Restrict on the creator link means a Mangers row named by a status cannot be
                    // deleted.
                    table.ForeignKey(
                        name: "FK_MovingFurnitureStatus_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // The modifier link follows the same rule; a NULL ModifiedId is not checked.
                    table.ForeignKey(
                        name: "FK_MovingFurnitureStatus_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Clients is the row that nearly every later table points at through ClientId, so it
            // is created before ClientUsers and all per-client tables. Telephone is the only text
            // column capped in length, at 100 characters; the others are nvarchar(max).
            // ContractDate and RenewDate are date and drop the time of day, while DeactivateDate
            // is datetime2 and keeps it. DeactivateId, like CreatedId and ModifiedId, is an
            // optional Mangers id, and CountryId is optional as well.
            migrationBuilder.CreateTable(
                name: "Clients",
                columns: table => new
                {
                    ClientId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Email = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Telephone = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                    ContractDate = table.Column<DateTime>(type: "date", nullable: false),
                    RenewDate = table.Column<DateTime>(type: "date", nullable: false),
                    ContactName = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Mobile = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    IsActive = table.Column<bool>(type: "bit", nullable: false),
                    DeactivateId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    DeactivateDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CountryId = table.Column<int>(type: "int", nullable: true),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // ClientId comes from IDENTITY(1,1). It is the second column in every (Code,
                    // ClientId) unique index created below.
                    table.PrimaryKey("PK_Clients", x => x.ClientId);
                    // CountryId is nullable and no onDelete is given, so the default NoAction
                    // applies: a country that any client references cannot be deleted. A NULL
                    // CountryId is never checked.
                    table.ForeignKey(
                        name: "FK_Clients_Countries_CountryId",
                        column: x => x.CountryId,
                        principalTable: "Countries",
                        principalColumn: "CountryId");
                    // Restrict keeps the creating Mangers row from being deleted while this client
                    // names it.
                    table.ForeignKey(
                        name: "FK_Clients_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // DeactivateId is a third Mangers reference beside CreatedId and ModifiedId.
                    // SQL Server allows several foreign keys from one table to the same target and
                    // checks each one on its own.
                    table.ForeignKey(
                        name: "FK_Clients_Mangers_DeactivateId",
                        column: x => x.DeactivateId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict also covers the modifier reference; a NULL ModifiedId passes
                    // unchecked.
                    table.ForeignKey(
                        name: "FK_Clients_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // States must follow Countries because its CountryId is required and checked. It must
            // also come before Towns, ClientBranches, ClientStocks and SupplierCompanies, which
            // store StateId. The audit ids reference Mangers and are optional.
            migrationBuilder.CreateTable(
                name: "States",
                columns: table => new
                {
                    StateId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NameAr = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    NameEn = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CountryId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // StateId comes from IDENTITY(1,1) and is stored by Towns and by the optional
                    // StateId columns of the branch, stock and supplier company tables.
                    table.PrimaryKey("PK_States", x => x.StateId);
                    // A country that still has states cannot be deleted; its states must be
                    // removed first.
                    table.ForeignKey(
                        name: "FK_States_Countries_CountryId",
                        column: x => x.CountryId,
                        principalTable: "Countries",
                        principalColumn: "CountryId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict on the creator link to Mangers.
                    table.ForeignKey(
                        name: "FK_States_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict on the modifier link to Mangers; NULL skips the lookup.
                    table.ForeignKey(
                        name: "FK_States_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // ClientConfigurations holds one Json text per configuration type for each client.
            // Under the unique index on (ClientConfigurationTypeId, ClientId), client 5 can hold
            // one type 1 row and one type 2 row, but a second type 1 row for client 5 fails. Json
            // may be NULL. ClientConfigurationTypeId has no foreign key, so any int is accepted.
            migrationBuilder.CreateTable(
                name: "ClientConfigurations",
                columns: table => new
                {
                    ClientConfigurationId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    ClientConfigurationTypeId = table.Column<int>(type: "int", nullable: false),
                    Json = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The identity key identifies a single configuration row; the unique index,
                    // not this key, enforces one row per type per client.
                    table.PrimaryKey("PK_ClientConfigurations", x => x.ClientConfigurationId);
                    // Cascade: deleting a Clients row deletes its configuration rows in the same
                    // statement. The delete only succeeds if no Restrict reference from
                    // ClientModules, ClientUsers or another table still blocks it; if one does,
                    // the whole delete fails and no configuration is removed.
                    table.ForeignKey(
                        name: "FK_ClientConfigurations_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Cascade);
                    // Creator link into Mangers. Restrict means the Mangers row cannot be deleted
                    // while any configuration names it.
                    table.ForeignKey(
                        name: "FK_ClientConfigurations_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Modifier link with the same Restrict rule; NULL is not checked.
                    table.ForeignKey(
                        name: "FK_ClientConfigurations_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // ClientModules records which Modules each client has. The unique index on (ModuleId,
            // ClientId) lets each module appear once per client. ClientUserClientModules points at
            // ClientModuleId, so user access depends on this row and not on Modules directly.
            migrationBuilder.CreateTable(
                name: "ClientModules",
                columns: table => new
                {
                    ClientModuleId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    ModuleId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // ClientModuleId is the value stored in ClientUserClientModules.
                    table.PrimaryKey("PK_ClientModules", x => x.ClientModuleId);
                    // Restrict: a client that has module rows cannot be deleted until those rows
                    // are removed.
                    table.ForeignKey(
                        name: "FK_ClientModules_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a module that any client has enabled cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ClientModules_Modules_ModuleId",
                        column: x => x.ModuleId,
                        principalTable: "Modules",
                        principalColumn: "ModuleId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each ClientUsers row belongs to one client through the required ClientId, and its Id
            // is a string the caller supplies. The columns from UserName onward match Mangers, and
            // UserName and Email are again nvarchar(450) so their filtered unique indexes can use
            // them. RegisterDate is date, DeletedDate is datetime2 and IsDeleted is a required
            // bit. Notes, Photo and AzurePath are nullable here, unlike Notes and Photo in
            // Mangers. Most per-client tables created later name a ClientUsers Id in CreatedId and
            // ModifiedId, so this table must come first.
            migrationBuilder.CreateTable(
                name: "ClientUsers",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    BirthDate = table.Column<DateTime>(type: "date", nullable: true),
                    GenderId = table.Column<int>(type: "int", nullable: true),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Photo = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    AzurePath = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    RegisterDate = table.Column<DateTime>(type: "date", nullable: false),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false),
                    UserName = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    NormalizedUserName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Email = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    NormalizedEmail = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    EmailConfirmed = table.Column<bool>(type: "bit", nullable: false),
                    PasswordHash = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SecurityStamp = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ConcurrencyStamp = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PhoneNumber = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PhoneNumberConfirmed = table.Column<bool>(type: "bit", nullable: false),
                    TwoFactorEnabled = table.Column<bool>(type: "bit", nullable: false),
                    LockoutEnd = table.Column<DateTimeOffset>(type: "datetimeoffset", nullable: true),
                    LockoutEnabled = table.Column<bool>(type: "bit", nullable: false),
                    AccessFailedCount = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The string key stays within the 900-byte key size in the same way as
                    // Mangers.Id.
                    table.PrimaryKey("PK_ClientUsers", x => x.Id);
                    // Restrict: a client cannot be deleted while it still has users.
                    table.ForeignKey(
                        name: "FK_ClientUsers_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Towns sits under States through the required StateId and above Townships. It is
            // audited by optional Mangers ids.
            migrationBuilder.CreateTable(
                name: "Towns",
                columns: table => new
                {
                    TownId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    StateId = table.Column<int>(type: "int", nullable: false),
                    NameAr = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    NameEn = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // TownId comes from identity and is stored by Townships and by the optional
                    // TownId columns of branches, stocks and supplier companies.
                    table.PrimaryKey("PK_Towns", x => x.TownId);
                    // Restrict on the creator link to Mangers.
                    table.ForeignKey(
                        name: "FK_Towns_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict on the modifier link to Mangers.
                    table.ForeignKey(
                        name: "FK_Towns_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // A state that still has towns cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Towns_States_StateId",
                        column: x => x.StateId,
                        principalTable: "States",
                        principalColumn: "StateId",
                        onDelete: ReferentialAction.Restrict);
                });

            // AdditionalCost is the first table audited by ClientUsers rather than Mangers, and
            // its CreatedId is NOT NULL, so every insert must name an existing ClientUsers Id.
            // Cost is real, a 4-byte float with about seven significant digits: 123456.78 is
            // stored as the nearest value it can hold, 123456.78125. Code plus ClientId is unique,
            // so client 1 and client 2 can each have a Code 1 row, but client 1 cannot have two.
            migrationBuilder.CreateTable(
                name: "AdditionalCost",
                columns: table => new
                {
                    AdditionalCostId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Location = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Cost = table.Column<float>(type: "real", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // MovingFurnitures.AdditionalCostId may store this identity key.
                    table.PrimaryKey("PK_AdditionalCost", x => x.AdditionalCostId);
                    // Required creator reference into ClientUsers. Restrict stops deleting a user
                    // who created rows here.
                    table.ForeignKey(
                        name: "FK_AdditionalCost_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier reference into ClientUsers. Restrict applies only when
                    // ModifiedId is set.
                    table.ForeignKey(
                        name: "FK_AdditionalCost_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Additional-cost rows block deleting their client.
                    table.ForeignKey(
                        name: "FK_AdditionalCost_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                });

            // ClientBanks lists each client's banks with a Code unique within the client. It
            // follows the same ClientUsers audit pattern as AdditionalCost. ClientLockers,
            // SupplierBankChecks and CustomerBankChecks reference ClientBankId, so this table must
            // come before them.
            migrationBuilder.CreateTable(
                name: "ClientBanks",
                columns: table => new
                {
                    ClientBankId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // ClientBankId is referenced by lockers and by both kinds of bank check.
                    table.PrimaryKey("PK_ClientBanks", x => x.ClientBankId);
                    // CreatedId is required and must match a ClientUsers Id at insert time.
                    table.ForeignKey(
                        name: "FK_ClientBanks_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // ModifiedId is optional; when set, it must match a ClientUsers Id.
                    table.ForeignKey(
                        name: "FK_ClientBanks_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client with bank rows cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ClientBanks_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                });

            // ClientMoneyTransactionCategories is a tree for each client: ParentId names another
            // row of this table and is NULL for a root. ClientMoneyTransactionCategoryType is a
            // plain int without a foreign key. ClientMoneyTransactions may reference a category,
            // so this table must be created first.
            migrationBuilder.CreateTable(
                name: "ClientMoneyTransactionCategories",
                columns: table => new
                {
                    ClientMoneyTransactionCategoryId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ClientMoneyTransactionCategoryType = table.Column<int>(type: "int", nullable: false),
                    ParentId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // This key is referenced both by ParentId in this table and by
                    // ClientMoneyTransactions.ClientMoneyTransactionCategoryId.
                    table.PrimaryKey("PK_ClientMoneyTransactionCategories", x => x.ClientMoneyTransactionCategoryId);
                    // No onDelete is given, so the default NoAction applies: a category that still
                    // has children cannot be deleted. The constraint only checks that the parent
                    // row exists.
                    table.ForeignKey(
                        name: "FK_ClientMoneyTransactionCategories_ClientMoneyTransactionCategories_ParentId",
                        column: x => x.ParentId,
                        principalTable: "ClientMoneyTransactionCategories",
                        principalColumn: "ClientMoneyTransactionCategoryId");
                    // Required creator in ClientUsers. Restrict blocks deleting that user.
                    table.ForeignKey(
                        name: "FK_ClientMoneyTransactionCategories_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier in ClientUsers. The check runs only for non-NULL values.
                    table.ForeignKey(
                        name: "FK_ClientMoneyTransactionCategories_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client that owns categories cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ClientMoneyTransactionCategories_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                });

            // ClientUserClientModules gives a client user access to one of the client's
            // ClientModules rows. ClientModuleId is required and cascades; ClientUserId is
            // required and uses Restrict. Each of the two columns gets its own plain index.
            migrationBuilder.CreateTable(
                name: "ClientUserClientModules",
                columns: table => new
                {
                    ClientUserClientModuleId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClientModuleId = table.Column<int>(type: "int", nullable: false),
                    ClientUserId = table.Column<string>(type: "nvarchar(450)", nullable: false)
                },
                constraints: table =>
                {
                    // The identity key identifies one grant row.
                    table.PrimaryKey("PK_ClientUserClientModules", x => x.ClientUserClientModuleId);
                    // Cascade: deleting a ClientModules row also deletes the user grants that
                    // point at it, so removing a module from a client revokes it for that client's
                    // users.
                    table.ForeignKey(
                        name: "FK_ClientUserClientModules_ClientModules_ClientModuleId",
                        column: x => x.ClientModuleId,
                        principalTable: "ClientModules",
                        principalColumn: "ClientModuleId",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict: a client user who still has module grants cannot be deleted until
                    // the grants are removed.
                    table.ForeignKey(
                        name: "FK_ClientUserClientModules_ClientUsers_ClientUserId",
                        column: x => x.ClientUserId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // ClientUserPermissions links a client user to a PartTypePermissionTypes row. The
            // unique (ClientUserId, PartTypePermissionTypeId) index lets a user hold each
            // permission pair only once.
            migrationBuilder.CreateTable(
                name: "ClientUserPermissions",
                columns: table => new
                {
                    ClientUserPermissionId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClientUserId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    PartTypePermissionTypeId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The surrogate key identifies one assignment; the pair is made unique by the
                    // index, not by this key.
                    table.PrimaryKey("PK_ClientUserPermissions", x => x.ClientUserPermissionId);
                    // Restrict: a client user with permission rows cannot be deleted until those
                    // rows are removed.
                    table.ForeignKey(
                        name: "FK_ClientUserPermissions_ClientUsers_ClientUserId",
                        column: x => x.ClientUserId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a permission pair assigned to any user cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ClientUserPermissions_PartTypePermissionTypes_PartTypePermissionTypeId",
                        column: x => x.PartTypePermissionTypeId,
                        principalTable: "PartTypePermissionTypes",
                        principalColumn: "PartTypePermissionTypeId",
                        onDelete: ReferentialAction.Restrict);
                });

            // ClientUserRefreshTokens has the same shape as MangerRefreshTokens, but each row is
            // owned by a ClientUsers row through ClientUserId, which is capped at 450 characters.
            migrationBuilder.CreateTable(
                name: "ClientUserRefreshTokens",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    IssuedUtc = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ExpiresUtc = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Token = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    ClientUserId = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false)
                },
                constraints: table =>
                {
                    // A duplicate caller-supplied Id fails the insert.
                    table.PrimaryKey("PK_ClientUserRefreshTokens", x => x.Id);
                    // Restrict: token rows must be deleted before their client user.
                    table.ForeignKey(
                        name: "FK_ClientUserRefreshTokens_ClientUsers_ClientUserId",
                        column: x => x.ClientUserId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Customers belong to one client and have a Code unique within that client. GenderId
            // is a required int with no foreign key. PreviousDebt is decimal(18,2), which holds up
            // to 16 digits before the point and exactly 2 after, unlike the real money columns
            // elsewhere. MovingFurnitures, CustomerMoneyTransactions,
            // RefundCustomerMoneyTransactions and CustomerBankChecks reference CustomerId.
            migrationBuilder.CreateTable(
                name: "Customers",
                columns: table => new
                {
                    CustomerId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    GenderId = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Mobile = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Email = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    PreviousDebt = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // CustomerId is stored by the moving-order, payment, refund and bank-check
                    // tables.
                    table.PrimaryKey("PK_Customers", x => x.CustomerId);
                    // CreatedId is required and checked against ClientUsers.
                    table.ForeignKey(
                        name: "FK_Customers_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // ModifiedId is checked against ClientUsers only when set.
                    table.ForeignKey(
                        name: "FK_Customers_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client with customers cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Customers_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                });

            // ExpenseCategories is a tree for each client through ParentId, like the money
            // transaction categories, but here Restrict is passed explicitly on the
            // self-reference. Expenses may point at a category through an optional id.
            migrationBuilder.CreateTable(
                name: "ExpenseCategories",
                columns: table => new
                {
                    ExpenseCategoryId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ParentId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // This key is referenced by ParentId and by Expenses.ExpenseCategoryId.
                    table.PrimaryKey("PK_ExpenseCategories", x => x.ExpenseCategoryId);
                    // Required creator reference into ClientUsers.
                    table.ForeignKey(
                        name: "FK_ExpenseCategories_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier reference into ClientUsers.
                    table.ForeignKey(
                        name: "FK_ExpenseCategories_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client that owns expense categories cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ExpenseCategories_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict on the self-reference: a category that still has children cannot be
                    // deleted. The constraint only requires that the parent exists.
                    table.ForeignKey(
                        name: "FK_ExpenseCategories_ExpenseCategories_ParentId",
                        column: x => x.ParentId,
                        principalTable: "ExpenseCategories",
                        principalColumn: "ExpenseCategoryId",
                        onDelete: ReferentialAction.Restrict);
                });

            // FurnitureTypes holds a Name and a Code unique within each client.
            // MovingFurniturePriceListItems and MovingFurnitureItems both require a
            // FurnitureTypeId, so this table must come before them.
            migrationBuilder.CreateTable(
                name: "FurnitureTypes",
                columns: table => new
                {
                    FurnitureTypeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The identity key that both moving-furniture item tables require.
                    table.PrimaryKey("PK_FurnitureTypes", x => x.FurnitureTypeId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_FurnitureTypes_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_FurnitureTypes_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's furniture types block deleting the client.
                    table.ForeignKey(
                        name: "FK_FurnitureTypes_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Machines is a list of machines for each client, with a Code unique within the
            // client. It is linked to moving orders through MovingFurnitureMachines.
            migrationBuilder.CreateTable(
                name: "Machines",
                columns: table => new
                {
                    MachineId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // MovingFurnitureMachines stores this key in its required MachineId.
                    table.PrimaryKey("PK_Machines", x => x.MachineId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_Machines_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_Machines_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's machines block deleting the client.
                    table.ForeignKey(
                        name: "FK_Machines_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Manufacturer is a list for each client that Products may reference through the
            // optional ManufacturerId, so it must be created before Products.
            migrationBuilder.CreateTable(
                name: "Manufacturer",
                columns: table => new
                {
                    ManufacturerId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // Products.ManufacturerId stores this key.
                    table.PrimaryKey("PK_Manufacturer", x => x.ManufacturerId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_Manufacturer_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_Manufacturer_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's manufacturer rows block deleting the client.
                    table.ForeignKey(
                        name: "FK_Manufacturer_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                });

            // ProductCategories is a tree for each client through ParentId. Vat is a nullable real
            // that the SV_ProductWithVat view uses when a product's own Vat is NULL. Products
            // references categories through the optional ProductCategoryId.
            migrationBuilder.CreateTable(
                name: "ProductCategories",
                columns: table => new
                {
                    ProductCategoryId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ParentId = table.Column<int>(type: "int", nullable: true),
                    Vat = table.Column<float>(type: "real", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // This key is referenced by ParentId, by Products.ProductCategoryId and by the
                    // view's join.
                    table.PrimaryKey("PK_ProductCategories", x => x.ProductCategoryId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_ProductCategories_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_ProductCategories_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's categories block deleting the client.
                    table.ForeignKey(
                        name: "FK_ProductCategories_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict on the self-reference: a category with child categories cannot be
                    // deleted.
                    table.ForeignKey(
                        name: "FK_ProductCategories_ProductCategories_ParentId",
                        column: x => x.ParentId,
                        principalTable: "ProductCategories",
                        principalColumn: "ProductCategoryId",
                        onDelete: ReferentialAction.Restrict);
                });

            // ShipmentCosts has the same columns and rules as AdditionalCost: a Location, a real
            // Cost and a Code unique within each client. MovingFurnitures.ShipmentCostId may point
            // here.
            migrationBuilder.CreateTable(
                name: "ShipmentCosts",
                columns: table => new
                {
                    ShipmentCostId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Location = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Cost = table.Column<float>(type: "real", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The optional MovingFurnitures.ShipmentCostId stores this key.
                    table.PrimaryKey("PK_ShipmentCosts", x => x.ShipmentCostId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_ShipmentCosts_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_ShipmentCosts_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's shipment costs block deleting the client.
                    table.ForeignKey(
                        name: "FK_ShipmentCosts_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                });

            // StockDocumentClassificationTypes has no ClientId and no audit columns, so its rows
            // are shared by all clients. Name and Value are required. Each
            // StockDocumentClassifications row needs one of these rows, so this table comes first.
            migrationBuilder.CreateTable(
                name: "StockDocumentClassificationTypes",
                columns: table => new
                {
                    StockDocumentClassificationTypeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Value = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // Identity key referenced by
                    // StockDocumentClassifications.StockDocumentClassificationTypeId.
                    table.PrimaryKey("PK_StockDocumentClassificationTypes", x => x.StockDocumentClassificationTypeId);
                });

            // StockDocumentClassifications are rows for each client, each tied to one shared type
            // through a required id. StockIncomings and StockOutcomings may reference a
            // classification through optional ids.
            migrationBuilder.CreateTable(
                name: "StockDocumentClassifications",
                columns: table => new
                {
                    StockDocumentClassificationId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    StockDocumentClassificationTypeId = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // This key is the optional StockDocumentClassificationId in incoming and
                    // outgoing stock documents.
                    table.PrimaryKey("PK_StockDocumentClassifications", x => x.StockDocumentClassificationId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_StockDocumentClassifications_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_StockDocumentClassifications_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's classifications block deleting the client.
                    table.ForeignKey(
                        name: "FK_StockDocumentClassifications_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a shared type cannot be deleted while any client's classification
                    // uses it.
                    table.ForeignKey(
                        name: "FK_StockDocumentClassifications_StockDocumentClassificationTypes_StockDocumentClassificationTypeId",
                        column: x => x.StockDocumentClassificationTypeId,
                        principalTable: "StockDocumentClassificationTypes",
                        principalColumn: "StockDocumentClassificationTypeId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Units lists each client's units with a Code unique within the client. ProductUnits
            // joins units to products, so this table must come before ProductUnits.
            migrationBuilder.CreateTable(
                name: "Units",
                columns: table => new
                {
                    UnitId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // ProductUnits.UnitId stores this key.
                    table.PrimaryKey("PK_Units", x => x.UnitId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_Units_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_Units_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's units block deleting the client.
                    table.ForeignKey(
                        name: "FK_Units_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Workers holds a Name and a required Mobile for each client, with a Code unique
            // within the client. Workers are attached to moving orders through
            // MovingFurnitureWorkers.
            migrationBuilder.CreateTable(
                name: "Workers",
                columns: table => new
                {
                    WorkerId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Mobile = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // MovingFurnitureWorkers.WorkerId stores this key.
                    table.PrimaryKey("PK_Workers", x => x.WorkerId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_Workers_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_Workers_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's workers block deleting the client.
                    table.ForeignKey(
                        name: "FK_Workers_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Townships is the last level under Towns, through the required TownId.
            // ClientBranches, ClientStocks and SupplierCompanies store TownshipId, so they are
            // created after it. Its audit ids reference Mangers and are optional.
            migrationBuilder.CreateTable(
                name: "Townships",
                columns: table => new
                {
                    TownshipId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NameAr = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    NameEn = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    TownId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // TownshipId comes from identity.
                    table.PrimaryKey("PK_Townships", x => x.TownshipId);
                    // Restrict on the creator link to Mangers.
                    table.ForeignKey(
                        name: "FK_Townships_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict on the modifier link to Mangers.
                    table.ForeignKey(
                        name: "FK_Townships_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // A town that still has townships cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Townships_Towns_TownId",
                        column: x => x.TownId,
                        principalTable: "Towns",
                        principalColumn: "TownId",
                        onDelete: ReferentialAction.Restrict);
                });

            // In Products, ProductCategoryId and ManufacturerId are optional. BarCode is a
            // required nvarchar(450) so it can serve as a key in the unique (BarCode, ClientId)
            // index. Vat is a nullable real; when it is NULL, the view falls back to the
            // category's Vat. PurchasePrice is real, and HasExpirationDate and IsLock are required
            // bits. The stock, purchase and ProductUnits tables reference ProductId.
            migrationBuilder.CreateTable(
                name: "Products",
                columns: table => new
                {
                    ProductId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ProductCategoryId = table.Column<int>(type: "int", nullable: true),
                    ManufacturerId = table.Column<int>(type: "int", nullable: true),
                    BarCode = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    HasExpirationDate = table.Column<bool>(type: "bit", nullable: false),
                    IsLock = table.Column<bool>(type: "bit", nullable: false),
                    Vat = table.Column<float>(type: "real", nullable: true),
                    PurchasePrice = table.Column<float>(type: "real", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // ProductId is stored by ProductUnits and by each stock, transfer and purchase
                    // item table.
                    table.PrimaryKey("PK_Products", x => x.ProductId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_Products_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_Products_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's products block deleting the client.
                    table.ForeignKey(
                        name: "FK_Products_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional link to Manufacturer. A manufacturer used by any product cannot
                    // be deleted.
                    table.ForeignKey(
                        name: "FK_Products_Manufacturer_ManufacturerId",
                        column: x => x.ManufacturerId,
                        principalTable: "Manufacturer",
                        principalColumn: "ManufacturerId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional link to ProductCategories. A category used by any product cannot
                    // be deleted.
                    table.ForeignKey(
                        name: "FK_Products_ProductCategories_ProductCategoryId",
                        column: x => x.ProductCategoryId,
                        principalTable: "ProductCategories",
                        principalColumn: "ProductCategoryId",
                        onDelete: ReferentialAction.Restrict);
                });

            // ClientBranches has a Code unique within each client, but unlike most per-client
            // tables its audit ids are optional and point at Mangers. It carries four optional
            // location ids, a nullable IsMain bit, and DeletedDate and IsDeleted columns. Lockers,
            // stocks, price lists, money transactions, invoices and checks require a
            // ClientBranchId, so this table comes before all of them.
            migrationBuilder.CreateTable(
                name: "ClientBranches",
                columns: table => new
                {
                    ClientBranchId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    IsMain = table.Column<bool>(type: "bit", nullable: true),
                    CountryId = table.Column<int>(type: "int", nullable: true),
                    StateId = table.Column<int>(type: "int", nullable: true),
                    TownId = table.Column<int>(type: "int", nullable: true),
                    TownshipId = table.Column<int>(type: "int", nullable: true),
                    Address = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // ClientBranchId is required by most money and document tables created later.
                    table.PrimaryKey("PK_ClientBranches", x => x.ClientBranchId);
                    // Restrict: a client cannot be deleted while it has branches.
                    table.ForeignKey(
                        name: "FK_ClientBranches_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Each of the four location ids is checked only for existence in its own
                    // table. The constraints do not require, say, the StateId to belong to the
                    // given CountryId.
                    table.ForeignKey(
                        name: "FK_ClientBranches_Countries_CountryId",
                        column: x => x.CountryId,
                        principalTable: "Countries",
                        principalColumn: "CountryId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict on the creator link to Mangers; NULL is allowed.
                    table.ForeignKey(
                        name: "FK_ClientBranches_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict on the modifier link to Mangers; NULL is allowed.
                    table.ForeignKey(
                        name: "FK_ClientBranches_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // An optional state link. A state used by a branch cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ClientBranches_States_StateId",
                        column: x => x.StateId,
                        principalTable: "States",
                        principalColumn: "StateId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional town link. A town used by a branch cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ClientBranches_Towns_TownId",
                        column: x => x.TownId,
                        principalTable: "Towns",
                        principalColumn: "TownId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional township link. A township used by a branch cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ClientBranches_Townships_TownshipId",
                        column: x => x.TownshipId,
                        principalTable: "Townships",
                        principalColumn: "TownshipId",
                        onDelete: ReferentialAction.Restrict);
                });

            // SupplierCompanies are rows for each client with a Code unique within the client and
            // a required CreatedId in ClientUsers. They carry the same four optional location ids
            // as branches, and the address column is named Adress. Suppliers references
            // SupplierCompanyId, so this table comes first.
            migrationBuilder.CreateTable(
                name: "SupplierCompanies",
                columns: table => new
                {
                    SupplierCompanyId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CommercialRegistration = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    TaxCard = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Mobile = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CountryId = table.Column<int>(type: "int", nullable: true),
                    StateId = table.Column<int>(type: "int", nullable: true),
                    TownId = table.Column<int>(type: "int", nullable: true),
                    TownshipId = table.Column<int>(type: "int", nullable: true),
                    Adress = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // Suppliers.SupplierCompanyId stores this key.
                    table.PrimaryKey("PK_SupplierCompanies", x => x.SupplierCompanyId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_SupplierCompanies_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_SupplierCompanies_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's supplier companies block deleting the client.
                    table.ForeignKey(
                        name: "FK_SupplierCompanies_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional country link. A country used here cannot be deleted.
                    table.ForeignKey(
                        name: "FK_SupplierCompanies_Countries_CountryId",
                        column: x => x.CountryId,
                        principalTable: "Countries",
                        principalColumn: "CountryId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional state link, checked only for existence.
                    table.ForeignKey(
                        name: "FK_SupplierCompanies_States_StateId",
                        column: x => x.StateId,
                        principalTable: "States",
                        principalColumn: "StateId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional town link, checked only for existence.
                    table.ForeignKey(
                        name: "FK_SupplierCompanies_Towns_TownId",
                        column: x => x.TownId,
                        principalTable: "Towns",
                        principalColumn: "TownId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional township link, checked only for existence.
                    table.ForeignKey(
                        name: "FK_SupplierCompanies_Townships_TownshipId",
                        column: x => x.TownshipId,
                        principalTable: "Townships",
                        principalColumn: "TownshipId",
                        onDelete: ReferentialAction.Restrict);
                });

            // ProductUnits links a Products row to a Units row, with an Order int and a nullable
            // real ConversionFactor. It has its own Code unique within each client. The stock,
            // transfer and purchase item tables require a ProductUnitId, so this table must come
            // before them.
            migrationBuilder.CreateTable(
                name: "ProductUnits",
                columns: table => new
                {
                    ProductUnitId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    UnitId = table.Column<int>(type: "int", nullable: false),
                    ProductId = table.Column<int>(type: "int", nullable: false),
                    Order = table.Column<int>(type: "int", nullable: false),
                    ConversionFactor = table.Column<float>(type: "real", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // ProductUnitId is stored in each item table next to a separate ProductId. The
                    // database does not require that the unit row belongs to the same product.
                    table.PrimaryKey("PK_ProductUnits", x => x.ProductUnitId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_ProductUnits_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_ProductUnits_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's product-unit rows block deleting the client.
                    table.ForeignKey(
                        name: "FK_ProductUnits_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a product that has unit rows cannot be deleted until they are
                    // removed.
                    table.ForeignKey(
                        name: "FK_ProductUnits_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "ProductId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a unit used by any product cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ProductUnits_Units_UnitId",
                        column: x => x.UnitId,
                        principalTable: "Units",
                        principalColumn: "UnitId",
                        onDelete: ReferentialAction.Restrict);
                });

            // ClientLockers may belong to a branch and may be tied to a bank; both ids are
            // optional. The Code is unique within each client. The audit ids point at Mangers and
            // may be NULL, and DeletedDate and IsDeleted sit beside them. Money transactions,
            // expenses, refunds and checks require or may name a ClientLockerId.
            migrationBuilder.CreateTable(
                name: "ClientLockers",
                columns: table => new
                {
                    ClientLockerId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ClientBranchId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    ClientBankId = table.Column<int>(type: "int", nullable: true),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // ClientLockerId is referenced by ClientMoneyTransactions, Expenses, the
                    // refund and check tables, SupplierMoneyTransactions and
                    // ClientUserClientLockers.
                    table.PrimaryKey("PK_ClientLockers", x => x.ClientLockerId);
                    // An optional bank link. A bank tied to any locker cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ClientLockers_ClientBanks_ClientBankId",
                        column: x => x.ClientBankId,
                        principalTable: "ClientBanks",
                        principalColumn: "ClientBankId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional branch link. A branch that owns lockers cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ClientLockers_ClientBranches_ClientBranchId",
                        column: x => x.ClientBranchId,
                        principalTable: "ClientBranches",
                        principalColumn: "ClientBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's lockers block deleting the client.
                    table.ForeignKey(
                        name: "FK_ClientLockers_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict on the creator link to Mangers; NULL is allowed.
                    table.ForeignKey(
                        name: "FK_ClientLockers_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict on the modifier link to Mangers; NULL is allowed.
                    table.ForeignKey(
                        name: "FK_ClientLockers_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // ClientStocks may belong to a branch and has the same four optional location ids as
            // branches. It requires an Address and has a Code unique within each client. Its audit
            // ids point at Mangers. Incoming, outgoing and transfer documents, purchase invoices
            // and ClientUserClientStocks reference ClientStockId.
            migrationBuilder.CreateTable(
                name: "ClientStocks",
                columns: table => new
                {
                    ClientStockId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ClientBranchId = table.Column<int>(type: "int", nullable: true),
                    CountryId = table.Column<int>(type: "int", nullable: true),
                    StateId = table.Column<int>(type: "int", nullable: true),
                    TownId = table.Column<int>(type: "int", nullable: true),
                    TownshipId = table.Column<int>(type: "int", nullable: true),
                    Address = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // ClientStockId is required by the stock documents and purchase invoices
                    // created later.
                    table.PrimaryKey("PK_ClientStocks", x => x.ClientStockId);
                    // An optional branch link. A branch with stocks cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ClientStocks_ClientBranches_ClientBranchId",
                        column: x => x.ClientBranchId,
                        principalTable: "ClientBranches",
                        principalColumn: "ClientBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's stocks block deleting the client.
                    table.ForeignKey(
                        name: "FK_ClientStocks_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional country link, checked only for existence.
                    table.ForeignKey(
                        name: "FK_ClientStocks_Countries_CountryId",
                        column: x => x.CountryId,
                        principalTable: "Countries",
                        principalColumn: "CountryId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict on the creator link to Mangers; NULL is allowed.
                    table.ForeignKey(
                        name: "FK_ClientStocks_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict on the modifier link to Mangers; NULL is allowed.
                    table.ForeignKey(
                        name: "FK_ClientStocks_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // An optional state link, checked only for existence.
                    table.ForeignKey(
                        name: "FK_ClientStocks_States_StateId",
                        column: x => x.StateId,
                        principalTable: "States",
                        principalColumn: "StateId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional town link, checked only for existence.
                    table.ForeignKey(
                        name: "FK_ClientStocks_Towns_TownId",
                        column: x => x.TownId,
                        principalTable: "Towns",
                        principalColumn: "TownId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional township link, checked only for existence.
                    table.ForeignKey(
                        name: "FK_ClientStocks_Townships_TownshipId",
                        column: x => x.TownshipId,
                        principalTable: "Townships",
                        principalColumn: "TownshipId",
                        onDelete: ReferentialAction.Restrict);
                });

            // ClientUserClientBranches gives a client user access to a branch. The unique
            // (ClientUserId, ClientBranchId) index allows each pair once. DeletedDate and
            // IsDeleted sit on the link row itself.
            migrationBuilder.CreateTable(
                name: "ClientUserClientBranches",
                columns: table => new
                {
                    ClientUserClientBranchId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClientUserId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ClientBranchId = table.Column<int>(type: "int", nullable: false),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // The identity key identifies one link row; pair uniqueness comes from the
                    // index.
                    table.PrimaryKey("PK_ClientUserClientBranches", x => x.ClientUserClientBranchId);
                    // Restrict: a branch linked to any user cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ClientUserClientBranches_ClientBranches_ClientBranchId",
                        column: x => x.ClientBranchId,
                        principalTable: "ClientBranches",
                        principalColumn: "ClientBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client user with branch links cannot be deleted until those
                    // links are removed.
                    table.ForeignKey(
                        name: "FK_ClientUserClientBranches_ClientUsers_ClientUserId",
                        column: x => x.ClientUserId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // MovingFurniturePriceLists belong to a client and a required branch, with Notes
            // required and a Code unique within each client. Items hang off it through
            // MovingFurniturePriceListItems, and each MovingFurnitures order requires one price
            // list.
            migrationBuilder.CreateTable(
                name: "MovingFurniturePriceLists",
                columns: table => new
                {
                    MovingFurniturePriceListId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClientBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // MovingFurniturePriceListId is required by both the price list items and the
                    // moving orders.
                    table.PrimaryKey("PK_MovingFurniturePriceLists", x => x.MovingFurniturePriceListId);
                    // Restrict: a branch with price lists cannot be deleted.
                    table.ForeignKey(
                        name: "FK_MovingFurniturePriceLists_ClientBranches_ClientBranchId",
                        column: x => x.ClientBranchId,
                        principalTable: "ClientBranches",
                        principalColumn: "ClientBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_MovingFurniturePriceLists_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_MovingFurniturePriceLists_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's price lists block deleting the client.
                    table.ForeignKey(
                        name: "FK_MovingFurniturePriceLists_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Suppliers may belong to a supplier company through an optional id and have required
            // Name, Email, Mobile and Position. GenderId is an int without a foreign key.
            // PurchaseInvoices, SupplierBankChecks, SupplierMoneyTransactions and
            // CustomerBankChecks reference SupplierId.
            migrationBuilder.CreateTable(
                name: "Suppliers",
                columns: table => new
                {
                    SupplierId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Email = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Mobile = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SupplierCompanyId = table.Column<int>(type: "int", nullable: true),
                    Position = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GenderId = table.Column<int>(type: "int", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // SupplierId is required by invoices, supplier checks and supplier money
                    // transactions, and optional on customer checks.
                    table.PrimaryKey("PK_Suppliers", x => x.SupplierId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_Suppliers_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_Suppliers_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's suppliers block deleting the client.
                    table.ForeignKey(
                        name: "FK_Suppliers_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional company link. A company with suppliers cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Suppliers_SupplierCompanies_SupplierCompanyId",
                        column: x => x.SupplierCompanyId,
                        principalTable: "SupplierCompanies",
                        principalColumn: "SupplierCompanyId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each ClientMoneyTransactions row records In and Out amounts as real for one required
            // locker and one required branch, with an optional category. TransactionTypeId is an
            // int without a foreign key. RelatedClientMoneyTransactionId may point at another row
            // of this same table. Expenses, refunds, customer and supplier money transactions and
            // both kinds of check point here, so this table must exist before all of them.
            migrationBuilder.CreateTable(
                name: "ClientMoneyTransactions",
                columns: table => new
                {
                    ClientMoneyTransactionId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    TransactionTypeId = table.Column<int>(type: "int", nullable: false),
                    ClientLockerId = table.Column<int>(type: "int", nullable: false),
                    ClientMoneyTransactionCategoryId = table.Column<int>(type: "int", nullable: true),
                    TransactionDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    In = table.Column<float>(type: "real", nullable: false),
                    Out = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ClientBranchId = table.Column<int>(type: "int", nullable: false),
                    RelatedClientMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // ClientMoneyTransactionId is the target of the self-reference and of every
                    // money and check table created later.
                    table.PrimaryKey("PK_ClientMoneyTransactions", x => x.ClientMoneyTransactionId);
                    // Restrict: a branch with money transactions cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ClientMoneyTransactions_ClientBranches_ClientBranchId",
                        column: x => x.ClientBranchId,
                        principalTable: "ClientBranches",
                        principalColumn: "ClientBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a locker with money transactions cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ClientMoneyTransactions_ClientLockers_ClientLockerId",
                        column: x => x.ClientLockerId,
                        principalTable: "ClientLockers",
                        principalColumn: "ClientLockerId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional category link. A category in use cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ClientMoneyTransactions_ClientMoneyTransactionCategories_ClientMoneyTransactionCategoryId",
                        column: x => x.ClientMoneyTransactionCategoryId,
                        principalTable: "ClientMoneyTransactionCategories",
                        principalColumn: "ClientMoneyTransactionCategoryId",
                        onDelete: ReferentialAction.Restrict);
                    // No onDelete is given, so the default NoAction applies: a row named by
                    // another row's RelatedClientMoneyTransactionId cannot be deleted while that
                    // reference stands. A filtered unique index later limits each target to one
                    // referrer.
                    table.ForeignKey(
                        name: "FK_ClientMoneyTransactions_ClientMoneyTransactions_RelatedClientMoneyTransactionId",
                        column: x => x.RelatedClientMoneyTransactionId,
                        principalTable: "ClientMoneyTransactions",
                        principalColumn: "ClientMoneyTransactionId");
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_ClientMoneyTransactions_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_ClientMoneyTransactions_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's money transactions block deleting the client.
                    table.ForeignKey(
                        name: "FK_ClientMoneyTransactions_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                });

            // ClientUserClientLockers gives a client user access to a locker. The unique
            // (ClientUserId, ClientLockerId) index allows each pair once, and DeletedDate and
            // IsDeleted sit on the link.
            migrationBuilder.CreateTable(
                name: "ClientUserClientLockers",
                columns: table => new
                {
                    ClientUserClientLockerId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClientUserId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ClientLockerId = table.Column<int>(type: "int", nullable: false),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // The identity key identifies one link row.
                    table.PrimaryKey("PK_ClientUserClientLockers", x => x.ClientUserClientLockerId);
                    // Restrict: a locker linked to any user cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ClientUserClientLockers_ClientLockers_ClientLockerId",
                        column: x => x.ClientLockerId,
                        principalTable: "ClientLockers",
                        principalColumn: "ClientLockerId",
                        onDelete: ReferentialAction.Restrict);
                    // Cascade: deleting a ClientUsers row deletes its locker links. The user
                    // delete still fails if any Restrict reference to that user, such as branch or
                    // stock links, remains.
                    table.ForeignKey(
                        name: "FK_ClientUserClientLockers_ClientUsers_ClientUserId",
                        column: x => x.ClientUserId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // ClientUserClientStocks gives a client user access to a stock. Its key column is
            // named CLientUserClientStockId, and the unique (ClientUserId, ClientStockId) index
            // allows each pair once.
            migrationBuilder.CreateTable(
                name: "ClientUserClientStocks",
                columns: table => new
                {
                    CLientUserClientStockId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClientUserId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ClientStockId = table.Column<int>(type: "int", nullable: false),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key uses the column exactly as named above. Any mapping that
                    // spells it ClientUserClientStockId would not match a case-sensitive lookup.
                    table.PrimaryKey("PK_ClientUserClientStocks", x => x.CLientUserClientStockId);
                    // Restrict: a stock linked to any user cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ClientUserClientStocks_ClientStocks_ClientStockId",
                        column: x => x.ClientStockId,
                        principalTable: "ClientStocks",
                        principalColumn: "ClientStockId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client user with stock links cannot be deleted until those links
                    // are removed.
                    table.ForeignKey(
                        name: "FK_ClientUserClientStocks_ClientUsers_ClientUserId",
                        column: x => x.ClientUserId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each StockIncomings document belongs to one required stock and may have a
            // classification. IncomingDate is typed "Date", which SQL Server reads the same as
            // date, so only the day is kept. Items are stored in StockIncomingItems, which
            // requires this table first.
            migrationBuilder.CreateTable(
                name: "StockIncomings",
                columns: table => new
                {
                    StockIncomingId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClientStockId = table.Column<int>(type: "int", nullable: false),
                    StockDocumentClassificationId = table.Column<int>(type: "int", nullable: true),
                    IncomingDate = table.Column<DateTime>(type: "Date", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // StockIncomingItems.StockIncomingId stores this key.
                    table.PrimaryKey("PK_StockIncomings", x => x.StockIncomingId);
                    // Restrict: a stock with incoming documents cannot be deleted.
                    table.ForeignKey(
                        name: "FK_StockIncomings_ClientStocks_ClientStockId",
                        column: x => x.ClientStockId,
                        principalTable: "ClientStocks",
                        principalColumn: "ClientStockId",
                        onDelete: ReferentialAction.Restrict);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_StockIncomings_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_StockIncomings_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's incoming documents block deleting the client.
                    table.ForeignKey(
                        name: "FK_StockIncomings_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional classification link. A classification in use cannot be deleted.
                    table.ForeignKey(
                        name: "FK_StockIncomings_StockDocumentClassifications_StockDocumentClassificationId",
                        column: x => x.StockDocumentClassificationId,
                        principalTable: "StockDocumentClassifications",
                        principalColumn: "StockDocumentClassificationId",
                        onDelete: ReferentialAction.Restrict);
                });

            // StockOutcomings mirrors StockIncomings for outgoing documents: it has one required
            // stock, an optional classification and an OutcomingDate that keeps only the day.
            // StockOutcomingItems holds the lines.
            migrationBuilder.CreateTable(
                name: "StockOutcomings",
                columns: table => new
                {
                    StockOutcomingId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClientStockId = table.Column<int>(type: "int", nullable: false),
                    StockDocumentClassificationId = table.Column<int>(type: "int", nullable: true),
                    OutcomingDate = table.Column<DateTime>(type: "Date", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // StockOutcomingItems.StockOutcomingId stores this key.
                    table.PrimaryKey("PK_StockOutcomings", x => x.StockOutcomingId);
                    // Restrict: a stock with outgoing documents cannot be deleted.
                    table.ForeignKey(
                        name: "FK_StockOutcomings_ClientStocks_ClientStockId",
                        column: x => x.ClientStockId,
                        principalTable: "ClientStocks",
                        principalColumn: "ClientStockId",
                        onDelete: ReferentialAction.Restrict);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_StockOutcomings_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_StockOutcomings_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's outgoing documents block deleting the client.
                    table.ForeignKey(
                        name: "FK_StockOutcomings_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional classification link, under the same Restrict rule as the
                    // incoming documents.
                    table.ForeignKey(
                        name: "FK_StockOutcomings_StockDocumentClassifications_StockDocumentClassificationId",
                        column: x => x.StockDocumentClassificationId,
                        principalTable: "StockDocumentClassifications",
                        principalColumn: "StockDocumentClassificationId",
                        onDelete: ReferentialAction.Restrict);
                });

            // StockTransfers moves goods from one ClientStocks row to another. It has two required
            // references into the same table, and TransferDate keeps only the day.
            // StockTransferItems holds the lines.
            migrationBuilder.CreateTable(
                name: "StockTransfers",
                columns: table => new
                {
                    StockTransferId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    FromClientStockId = table.Column<int>(type: "int", nullable: false),
                    ToClientStockId = table.Column<int>(type: "int", nullable: false),
                    TransferDate = table.Column<DateTime>(type: "Date", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // StockTransferItems.StockTransferId stores this key.
                    table.PrimaryKey("PK_StockTransfers", x => x.StockTransferId);
                    // The source stock. Restrict blocks deleting a stock that any transfer names
                    // as its source.
                    table.ForeignKey(
                        name: "FK_StockTransfers_ClientStocks_FromClientStockId",
                        column: x => x.FromClientStockId,
                        principalTable: "ClientStocks",
                        principalColumn: "ClientStockId",
                        onDelete: ReferentialAction.Restrict);
                    // The destination stock, checked separately. The constraints do not stop From
                    // and To from naming the same stock.
                    table.ForeignKey(
                        name: "FK_StockTransfers_ClientStocks_ToClientStockId",
                        column: x => x.ToClientStockId,
                        principalTable: "ClientStocks",
                        principalColumn: "ClientStockId",
                        onDelete: ReferentialAction.Restrict);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_StockTransfers_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_StockTransfers_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's transfers block deleting the client.
                    table.ForeignKey(
                        name: "FK_StockTransfers_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each MovingFurniturePriceListItems row prices one FurnitureTypeId for a given
            // MovingType and Floor within a price list. FloorTo is optional, and ItemPrice is
            // real. MovingType is an int without a foreign key.
            migrationBuilder.CreateTable(
                name: "MovingFurniturePriceListItems",
                columns: table => new
                {
                    MovingFurniturePriceListItemId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MovingFurniturePriceListId = table.Column<int>(type: "int", nullable: false),
                    MovingType = table.Column<int>(type: "int", nullable: false),
                    Floor = table.Column<int>(type: "int", nullable: false),
                    FloorTo = table.Column<int>(type: "int", nullable: true),
                    FurnitureTypeId = table.Column<int>(type: "int", nullable: false),
                    ItemPrice = table.Column<float>(type: "real", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The identity key identifies one price line.
                    table.PrimaryKey("PK_MovingFurniturePriceListItems", x => x.MovingFurniturePriceListItemId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_MovingFurniturePriceListItems_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_MovingFurniturePriceListItems_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's price lines block deleting the client.
                    table.ForeignKey(
                        name: "FK_MovingFurniturePriceListItems_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a furniture type priced in any list cannot be deleted.
                    table.ForeignKey(
                        name: "FK_MovingFurniturePriceListItems_FurnitureTypes_FurnitureTypeId",
                        column: x => x.FurnitureTypeId,
                        principalTable: "FurnitureTypes",
                        principalColumn: "FurnitureTypeId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a price list that still has lines cannot be deleted until the
                    // lines are removed.
                    table.ForeignKey(
                        name: "FK_MovingFurniturePriceListItems_MovingFurniturePriceLists_MovingFurniturePriceListId",
                        column: x => x.MovingFurniturePriceListId,
                        principalTable: "MovingFurniturePriceLists",
                        principalColumn: "MovingFurniturePriceListId",
                        onDelete: ReferentialAction.Restrict);
                });

            // MovingFurnitures is an order for one customer, priced from one required price list,
            // in one required status and at one required branch. ShipmentPrice, AdditionalPrice,
            // Total and Discount are real. AdditionalCostId and ShipmentCostId are optional links.
            // RequestDate keeps only the day, and ExecuteDate is optional. StartTime and EndTime
            // are required strings, not time columns. Items, machines, workers and payments hang
            // off this row.
            migrationBuilder.CreateTable(
                name: "MovingFurnitures",
                columns: table => new
                {
                    MovingFurnitureId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CustomerId = table.Column<int>(type: "int", nullable: false),
                    MovingFurniturePriceListId = table.Column<int>(type: "int", nullable: false),
                    MovingFurnitureStatusId = table.Column<int>(type: "int", nullable: false),
                    ShipmentPrice = table.Column<float>(type: "real", nullable: false),
                    AdditionalPrice = table.Column<float>(type: "real", nullable: false),
                    RequestDate = table.Column<DateTime>(type: "Date", nullable: false),
                    ExecuteDate = table.Column<DateTime>(type: "Date", nullable: true),
                    AdditionalCostId = table.Column<int>(type: "int", nullable: true),
                    ShipmentCostId = table.Column<int>(type: "int", nullable: true),
                    StartTime = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    EndTime = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Total = table.Column<float>(type: "real", nullable: false),
                    Discount = table.Column<float>(type: "real", nullable: false),
                    IsPaid = table.Column<bool>(type: "bit", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClientBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // MovingFurnitureId is required by the item, machine, worker and payment
                    // tables.
                    table.PrimaryKey("PK_MovingFurnitures", x => x.MovingFurnitureId);
                    // An optional additional-cost link. An AdditionalCost row used by an order
                    // cannot be deleted.
                    table.ForeignKey(
                        name: "FK_MovingFurnitures_AdditionalCost_AdditionalCostId",
                        column: x => x.AdditionalCostId,
                        principalTable: "AdditionalCost",
                        principalColumn: "AdditionalCostId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a branch with moving orders cannot be deleted.
                    table.ForeignKey(
                        name: "FK_MovingFurnitures_ClientBranches_ClientBranchId",
                        column: x => x.ClientBranchId,
                        principalTable: "ClientBranches",
                        principalColumn: "ClientBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_MovingFurnitures_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_MovingFurnitures_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's orders block deleting the client.
                    table.ForeignKey(
                        name: "FK_MovingFurnitures_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a customer with orders cannot be deleted.
                    table.ForeignKey(
                        name: "FK_MovingFurnitures_Customers_CustomerId",
                        column: x => x.CustomerId,
                        principalTable: "Customers",
                        principalColumn: "CustomerId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a price list used by any order cannot be deleted.
                    table.ForeignKey(
                        name: "FK_MovingFurnitures_MovingFurniturePriceLists_MovingFurniturePriceListId",
                        column: x => x.MovingFurniturePriceListId,
                        principalTable: "MovingFurniturePriceLists",
                        principalColumn: "MovingFurniturePriceListId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a status row used by any order cannot be deleted.
                    table.ForeignKey(
                        name: "FK_MovingFurnitures_MovingFurnitureStatus_MovingFurnitureStatusId",
                        column: x => x.MovingFurnitureStatusId,
                        principalTable: "MovingFurnitureStatus",
                        principalColumn: "MovingFurnitureStatusId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional shipment-cost link, under the same Restrict rule.
                    table.ForeignKey(
                        name: "FK_MovingFurnitures_ShipmentCosts_ShipmentCostId",
                        column: x => x.ShipmentCostId,
                        principalTable: "ShipmentCosts",
                        principalColumn: "ShipmentCostId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each PurchaseInvoices row is a supplier invoice received into one required stock at
            // one required branch. ReleaseDate is required and DueDate optional, both keeping only
            // the day. Total and Discount are real. PurchaseInvoiceItems, ReturnedPurchaseInvoices
            // and SupplierMoneyTransactions reference PurchaseInvoiceId.
            migrationBuilder.CreateTable(
                name: "PurchaseInvoices",
                columns: table => new
                {
                    PurchaseInvoiceId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClientStockId = table.Column<int>(type: "int", nullable: false),
                    ClientBranchId = table.Column<int>(type: "int", nullable: false),
                    SupplierId = table.Column<int>(type: "int", nullable: false),
                    ReleaseDate = table.Column<DateTime>(type: "Date", nullable: false),
                    DueDate = table.Column<DateTime>(type: "Date", nullable: true),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Total = table.Column<float>(type: "real", nullable: false),
                    Discount = table.Column<float>(type: "real", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // PurchaseInvoiceId is required by items and returns, and optional on supplier
                    // money transactions.
                    table.PrimaryKey("PK_PurchaseInvoices", x => x.PurchaseInvoiceId);
                    // Restrict: a branch with invoices cannot be deleted.
                    table.ForeignKey(
                        name: "FK_PurchaseInvoices_ClientBranches_ClientBranchId",
                        column: x => x.ClientBranchId,
                        principalTable: "ClientBranches",
                        principalColumn: "ClientBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a stock that received invoices cannot be deleted.
                    table.ForeignKey(
                        name: "FK_PurchaseInvoices_ClientStocks_ClientStockId",
                        column: x => x.ClientStockId,
                        principalTable: "ClientStocks",
                        principalColumn: "ClientStockId",
                        onDelete: ReferentialAction.Restrict);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_PurchaseInvoices_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_PurchaseInvoices_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's invoices block deleting the client.
                    table.ForeignKey(
                        name: "FK_PurchaseInvoices_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a supplier with invoices cannot be deleted.
                    table.ForeignKey(
                        name: "FK_PurchaseInvoices_Suppliers_SupplierId",
                        column: x => x.SupplierId,
                        principalTable: "Suppliers",
                        principalColumn: "SupplierId",
                        onDelete: ReferentialAction.Restrict);
                });

            // CustomerMoneyTransactions splits one customer payment into PayCash and PayVisa
            // amounts, both real. Each half has its own optional locker id and optional
            // ClientMoneyTransactions id, so a payment of 100 cash and 0 visa can fill only the
            // cash pair. Filtered unique indexes stop one ClientMoneyTransactions row from being
            // used by two customer payments in the same column. MovingFurniturePayments references
            // this table.
            migrationBuilder.CreateTable(
                name: "CustomerMoneyTransactions",
                columns: table => new
                {
                    CustomerMoneyTransactionId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CustomerId = table.Column<int>(type: "int", nullable: false),
                    TransactionDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    PayCash = table.Column<float>(type: "real", nullable: false),
                    PayVisa = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ClientBranchId = table.Column<int>(type: "int", nullable: false),
                    VisaLockerId = table.Column<int>(type: "int", nullable: true),
                    CashLockerId = table.Column<int>(type: "int", nullable: true),
                    VisaClientMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    CashClientMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // MovingFurniturePayments.CustomerMoneyTransactionId stores this key.
                    table.PrimaryKey("PK_CustomerMoneyTransactions", x => x.CustomerMoneyTransactionId);
                    // Restrict: a branch with customer payments cannot be deleted.
                    table.ForeignKey(
                        name: "FK_CustomerMoneyTransactions_ClientBranches_ClientBranchId",
                        column: x => x.ClientBranchId,
                        principalTable: "ClientBranches",
                        principalColumn: "ClientBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // The cash locker link is optional. A locker used for cash cannot be deleted.
                    table.ForeignKey(
                        name: "FK_CustomerMoneyTransactions_ClientLockers_CashLockerId",
                        column: x => x.CashLockerId,
                        principalTable: "ClientLockers",
                        principalColumn: "ClientLockerId",
                        onDelete: ReferentialAction.Restrict);
                    // The visa locker link is optional and checked separately from the cash one,
                    // so both may name the same locker.
                    table.ForeignKey(
                        name: "FK_CustomerMoneyTransactions_ClientLockers_VisaLockerId",
                        column: x => x.VisaLockerId,
                        principalTable: "ClientLockers",
                        principalColumn: "ClientLockerId",
                        onDelete: ReferentialAction.Restrict);
                    // The cash half's ClientMoneyTransactions row. Restrict blocks deleting that
                    // row while this payment names it.
                    table.ForeignKey(
                        name: "FK_CustomerMoneyTransactions_ClientMoneyTransactions_CashClientMoneyTransactionId",
                        column: x => x.CashClientMoneyTransactionId,
                        principalTable: "ClientMoneyTransactions",
                        principalColumn: "ClientMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    // The visa half's ClientMoneyTransactions row, under the same Restrict rule.
                    table.ForeignKey(
                        name: "FK_CustomerMoneyTransactions_ClientMoneyTransactions_VisaClientMoneyTransactionId",
                        column: x => x.VisaClientMoneyTransactionId,
                        principalTable: "ClientMoneyTransactions",
                        principalColumn: "ClientMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_CustomerMoneyTransactions_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_CustomerMoneyTransactions_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's customer payments block deleting the client.
                    table.ForeignKey(
                        name: "FK_CustomerMoneyTransactions_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a customer with payments cannot be deleted.
                    table.ForeignKey(
                        name: "FK_CustomerMoneyTransactions_Customers_CustomerId",
                        column: x => x.CustomerId,
                        principalTable: "Customers",
                        principalColumn: "CustomerId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each Expenses row records a real Money amount with a Title and a day-only
            // ExpenseDate, tied to one required locker, branch and ClientMoneyTransactions row,
            // with an optional category. The unique index on ClientMoneyTransactionId makes that
            // link one-to-one: each money transaction backs at most one expense.
            migrationBuilder.CreateTable(
                name: "Expenses",
                columns: table => new
                {
                    ExpenseId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ExpenseCategoryId = table.Column<int>(type: "int", nullable: true),
                    ExpenseDate = table.Column<DateTime>(type: "Date", nullable: false),
                    Title = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Money = table.Column<float>(type: "real", nullable: false),
                    ClientMoneyTransactionId = table.Column<int>(type: "int", nullable: false),
                    ClientLockerId = table.Column<int>(type: "int", nullable: false),
                    ClientBranchId = table.Column<int>(type: "int", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The identity key identifies one expense.
                    table.PrimaryKey("PK_Expenses", x => x.ExpenseId);
                    // Restrict: a branch with expenses cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Expenses_ClientBranches_ClientBranchId",
                        column: x => x.ClientBranchId,
                        principalTable: "ClientBranches",
                        principalColumn: "ClientBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a locker with expenses cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Expenses_ClientLockers_ClientLockerId",
                        column: x => x.ClientLockerId,
                        principalTable: "ClientLockers",
                        principalColumn: "ClientLockerId",
                        onDelete: ReferentialAction.Restrict);
                    // A required link to the money transaction behind the expense. While the
                    // expense exists, that transaction cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Expenses_ClientMoneyTransactions_ClientMoneyTransactionId",
                        column: x => x.ClientMoneyTransactionId,
                        principalTable: "ClientMoneyTransactions",
                        principalColumn: "ClientMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_Expenses_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_Expenses_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's expenses block deleting the client.
                    table.ForeignKey(
                        name: "FK_Expenses_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional category link. A category used by any expense cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Expenses_ExpenseCategories_ExpenseCategoryId",
                        column: x => x.ExpenseCategoryId,
                        principalTable: "ExpenseCategories",
                        principalColumn: "ExpenseCategoryId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each RefundCustomerMoneyTransactions row records a real Money refund to a customer,
            // tied to one required locker, branch and ClientMoneyTransactions row.
            // ReturnedSalesBillId is a required int without a foreign key. The unique index on
            // ClientMoneyTransactionId makes each money transaction back at most one refund.
            migrationBuilder.CreateTable(
                name: "RefundCustomerMoneyTransactions",
                columns: table => new
                {
                    RefundCustomerMoneyTransactionId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CustomerId = table.Column<int>(type: "int", nullable: false),
                    ReturnedSalesBillId = table.Column<int>(type: "int", nullable: false),
                    TransactionDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Money = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ClientBranchId = table.Column<int>(type: "int", nullable: false),
                    ClientLockerId = table.Column<int>(type: "int", nullable: false),
                    ClientMoneyTransactionId = table.Column<int>(type: "int", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The identity key identifies one refund.
                    table.PrimaryKey("PK_RefundCustomerMoneyTransactions", x => x.RefundCustomerMoneyTransactionId);
                    // Restrict: a branch with refunds cannot be deleted.
                    table.ForeignKey(
                        name: "FK_RefundCustomerMoneyTransactions_ClientBranches_ClientBranchId",
                        column: x => x.ClientBranchId,
                        principalTable: "ClientBranches",
                        principalColumn: "ClientBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a locker with refunds cannot be deleted.
                    table.ForeignKey(
                        name: "FK_RefundCustomerMoneyTransactions_ClientLockers_ClientLockerId",
                        column: x => x.ClientLockerId,
                        principalTable: "ClientLockers",
                        principalColumn: "ClientLockerId",
                        onDelete: ReferentialAction.Restrict);
                    // A required one-to-one link to the money transaction behind the refund.
                    table.ForeignKey(
                        name: "FK_RefundCustomerMoneyTransactions_ClientMoneyTransactions_ClientMoneyTransactionId",
                        column: x => x.ClientMoneyTransactionId,
                        principalTable: "ClientMoneyTransactions",
                        principalColumn: "ClientMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_RefundCustomerMoneyTransactions_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_RefundCustomerMoneyTransactions_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's refunds block deleting the client.
                    table.ForeignKey(
                        name: "FK_RefundCustomerMoneyTransactions_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a customer with refunds cannot be deleted.
                    table.ForeignKey(
                        name: "FK_RefundCustomerMoneyTransactions_Customers_CustomerId",
                        column: x => x.CustomerId,
                        principalTable: "Customers",
                        principalColumn: "CustomerId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each SupplierBankChecks row is a check drawn on a client bank for a supplier. Value
            // is decimal(18,2), so 1250.5 is held as 1250.50. BankCheckNo is free text.
            // ReleaseDate and DueDate are both required and keep only the day. Every check needs
            // its own locker, branch and ClientMoneyTransactions row, and the unique index on
            // ClientMoneyTransactionId stops two checks from sharing one.
            migrationBuilder.CreateTable(
                name: "SupplierBankChecks",
                columns: table => new
                {
                    SupplierBankCheckId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClientBankId = table.Column<int>(type: "int", nullable: false),
                    BankCheckNo = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Value = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    ReleaseDate = table.Column<DateTime>(type: "Date", nullable: false),
                    DueDate = table.Column<DateTime>(type: "Date", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ClientLockerId = table.Column<int>(type: "int", nullable: false),
                    ClientMoneyTransactionId = table.Column<int>(type: "int", nullable: false),
                    SupplierId = table.Column<int>(type: "int", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClientBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The identity key identifies one supplier check.
                    table.PrimaryKey("PK_SupplierBankChecks", x => x.SupplierBankCheckId);
                    // Restrict: a bank with checks drawn on it cannot be deleted.
                    table.ForeignKey(
                        name: "FK_SupplierBankChecks_ClientBanks_ClientBankId",
                        column: x => x.ClientBankId,
                        principalTable: "ClientBanks",
                        principalColumn: "ClientBankId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a branch with supplier checks cannot be deleted.
                    table.ForeignKey(
                        name: "FK_SupplierBankChecks_ClientBranches_ClientBranchId",
                        column: x => x.ClientBranchId,
                        principalTable: "ClientBranches",
                        principalColumn: "ClientBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a locker with supplier checks cannot be deleted.
                    table.ForeignKey(
                        name: "FK_SupplierBankChecks_ClientLockers_ClientLockerId",
                        column: x => x.ClientLockerId,
                        principalTable: "ClientLockers",
                        principalColumn: "ClientLockerId",
                        onDelete: ReferentialAction.Restrict);
                    // A required one-to-one link to the money transaction behind the check.
                    table.ForeignKey(
                        name: "FK_SupplierBankChecks_ClientMoneyTransactions_ClientMoneyTransactionId",
                        column: x => x.ClientMoneyTransactionId,
                        principalTable: "ClientMoneyTransactions",
                        principalColumn: "ClientMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_SupplierBankChecks_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_SupplierBankChecks_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's supplier checks block deleting the client.
                    table.ForeignKey(
                        name: "FK_SupplierBankChecks_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a supplier with checks cannot be deleted.
                    table.ForeignKey(
                        name: "FK_SupplierBankChecks_Suppliers_SupplierId",
                        column: x => x.SupplierId,
                        principalTable: "Suppliers",
                        principalColumn: "SupplierId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each StockIncomingItems row is a line of an incoming document: a product, the
            // ProductUnits row it is counted in, a real Count and an optional day-only
            // ExpirationDate. The item has its own Code unique within each client.
            migrationBuilder.CreateTable(
                name: "StockIncomingItems",
                columns: table => new
                {
                    StockIncomingItemId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    StockIncomingId = table.Column<int>(type: "int", nullable: false),
                    ProductId = table.Column<int>(type: "int", nullable: false),
                    ProductUnitId = table.Column<int>(type: "int", nullable: false),
                    Count = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ExpirationDate = table.Column<DateTime>(type: "Date", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The identity key identifies one incoming line.
                    table.PrimaryKey("PK_StockIncomingItems", x => x.StockIncomingItemId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_StockIncomingItems_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_StockIncomingItems_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's incoming lines block deleting the client.
                    table.ForeignKey(
                        name: "FK_StockIncomingItems_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a product unit used on any incoming line cannot be deleted.
                    table.ForeignKey(
                        name: "FK_StockIncomingItems_ProductUnits_ProductUnitId",
                        column: x => x.ProductUnitId,
                        principalTable: "ProductUnits",
                        principalColumn: "ProductUnitId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a product on any incoming line cannot be deleted.
                    table.ForeignKey(
                        name: "FK_StockIncomingItems_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "ProductId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: an incoming document that still has lines cannot be deleted until
                    // the lines are removed.
                    table.ForeignKey(
                        name: "FK_StockIncomingItems_StockIncomings_StockIncomingId",
                        column: x => x.StockIncomingId,
                        principalTable: "StockIncomings",
                        principalColumn: "StockIncomingId",
                        onDelete: ReferentialAction.Restrict);
                });

            // StockOutcomingItems matches StockIncomingItems for outgoing documents: it has a
            // product, its unit row, a real Count and an optional day-only ExpirationDate.
            migrationBuilder.CreateTable(
                name: "StockOutcomingItems",
                columns: table => new
                {
                    StockOutcomingItemId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    StockOutcomingId = table.Column<int>(type: "int", nullable: false),
                    ProductId = table.Column<int>(type: "int", nullable: false),
                    ProductUnitId = table.Column<int>(type: "int", nullable: false),
                    Count = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ExpirationDate = table.Column<DateTime>(type: "Date", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The identity key identifies one outgoing line.
                    table.PrimaryKey("PK_StockOutcomingItems", x => x.StockOutcomingItemId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_StockOutcomingItems_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_StockOutcomingItems_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's outgoing lines block deleting the client.
                    table.ForeignKey(
                        name: "FK_StockOutcomingItems_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a product unit used on any outgoing line cannot be deleted.
                    table.ForeignKey(
                        name: "FK_StockOutcomingItems_ProductUnits_ProductUnitId",
                        column: x => x.ProductUnitId,
                        principalTable: "ProductUnits",
                        principalColumn: "ProductUnitId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a product on any outgoing line cannot be deleted.
                    table.ForeignKey(
                        name: "FK_StockOutcomingItems_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "ProductId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: an outgoing document with lines cannot be deleted first.
                    table.ForeignKey(
                        name: "FK_StockOutcomingItems_StockOutcomings_StockOutcomingId",
                        column: x => x.StockOutcomingId,
                        principalTable: "StockOutcomings",
                        principalColumn: "StockOutcomingId",
                        onDelete: ReferentialAction.Restrict);
                });

            // StockTransferItems holds the lines of a transfer, with the same product, unit, Count
            // and ExpirationDate columns as the other stock line tables.
            migrationBuilder.CreateTable(
                name: "StockTransferItems",
                columns: table => new
                {
                    StockTransferItemId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    StockTransferId = table.Column<int>(type: "int", nullable: false),
                    ProductId = table.Column<int>(type: "int", nullable: false),
                    ProductUnitId = table.Column<int>(type: "int", nullable: false),
                    Count = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ExpirationDate = table.Column<DateTime>(type: "Date", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The identity key identifies one transfer line.
                    table.PrimaryKey("PK_StockTransferItems", x => x.StockTransferItemId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_StockTransferItems_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_StockTransferItems_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's transfer lines block deleting the client.
                    table.ForeignKey(
                        name: "FK_StockTransferItems_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a product unit on any transfer line cannot be deleted.
                    table.ForeignKey(
                        name: "FK_StockTransferItems_ProductUnits_ProductUnitId",
                        column: x => x.ProductUnitId,
                        principalTable: "ProductUnits",
                        principalColumn: "ProductUnitId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a product on any transfer line cannot be deleted.
                    table.ForeignKey(
                        name: "FK_StockTransferItems_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "ProductId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a transfer with lines cannot be deleted until the lines are
                    // removed.
                    table.ForeignKey(
                        name: "FK_StockTransferItems_StockTransfers_StockTransferId",
                        column: x => x.StockTransferId,
                        principalTable: "StockTransfers",
                        principalColumn: "StockTransferId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each MovingFurnitureItems row is a line of a moving order: a FurnitureTypeId with a
            // MovingType, a Floor and an optional FloorTo, and a real Count, ItemPrice and
            // ItemDiscount. These columns match the price list items, so a line can carry the
            // values of the matching price entry, but no foreign key ties a line to a price line.
            migrationBuilder.CreateTable(
                name: "MovingFurnitureItems",
                columns: table => new
                {
                    MovingFurnitureItemId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MovingFurnitureId = table.Column<int>(type: "int", nullable: false),
                    MovingType = table.Column<int>(type: "int", nullable: false),
                    Floor = table.Column<int>(type: "int", nullable: false),
                    FloorTo = table.Column<int>(type: "int", nullable: true),
                    FurnitureTypeId = table.Column<int>(type: "int", nullable: false),
                    Count = table.Column<float>(type: "real", nullable: false),
                    ItemPrice = table.Column<float>(type: "real", nullable: false),
                    ItemDiscount = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The identity key identifies one order line.
                    table.PrimaryKey("PK_MovingFurnitureItems", x => x.MovingFurnitureItemId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_MovingFurnitureItems_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_MovingFurnitureItems_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's order lines block deleting the client.
                    table.ForeignKey(
                        name: "FK_MovingFurnitureItems_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a furniture type on any order line cannot be deleted.
                    table.ForeignKey(
                        name: "FK_MovingFurnitureItems_FurnitureTypes_FurnitureTypeId",
                        column: x => x.FurnitureTypeId,
                        principalTable: "FurnitureTypes",
                        principalColumn: "FurnitureTypeId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a moving order with lines cannot be deleted until the lines are
                    // removed.
                    table.ForeignKey(
                        name: "FK_MovingFurnitureItems_MovingFurnitures_MovingFurnitureId",
                        column: x => x.MovingFurnitureId,
                        principalTable: "MovingFurnitures",
                        principalColumn: "MovingFurnitureId",
                        onDelete: ReferentialAction.Restrict);
                });

            // MovingFurnitureMachines is a plain link between a moving order and a machine, with
            // no Code, client or audit columns, so a row carries nothing beyond the two ids.
            migrationBuilder.CreateTable(
                name: "MovingFurnitureMachines",
                columns: table => new
                {
                    MovingFurnitureMachineId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MachineId = table.Column<int>(type: "int", nullable: false),
                    MovingFurnitureId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The identity key identifies one assignment.
                    table.PrimaryKey("PK_MovingFurnitureMachines", x => x.MovingFurnitureMachineId);
                    // Restrict: a machine assigned to any order cannot be deleted.
                    table.ForeignKey(
                        name: "FK_MovingFurnitureMachines_Machines_MachineId",
                        column: x => x.MachineId,
                        principalTable: "Machines",
                        principalColumn: "MachineId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: an order with machine assignments cannot be deleted first.
                    table.ForeignKey(
                        name: "FK_MovingFurnitureMachines_MovingFurnitures_MovingFurnitureId",
                        column: x => x.MovingFurnitureId,
                        principalTable: "MovingFurnitures",
                        principalColumn: "MovingFurnitureId",
                        onDelete: ReferentialAction.Restrict);
                });

            // MovingFurnitureWorkers is the same kind of bare link as the machine table, between a
            // moving order and a worker.
            migrationBuilder.CreateTable(
                name: "MovingFurnitureWorkers",
                columns: table => new
                {
                    MovingFurnitureWorkerId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    WorkerId = table.Column<int>(type: "int", nullable: false),
                    MovingFurnitureId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The identity key identifies one worker assignment.
                    table.PrimaryKey("PK_MovingFurnitureWorkers", x => x.MovingFurnitureWorkerId);
                    // Restrict: an order with worker assignments cannot be deleted first.
                    table.ForeignKey(
                        name: "FK_MovingFurnitureWorkers_MovingFurnitures_MovingFurnitureId",
                        column: x => x.MovingFurnitureId,
                        principalTable: "MovingFurnitures",
                        principalColumn: "MovingFurnitureId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a worker assigned to any order cannot be deleted.
                    table.ForeignKey(
                        name: "FK_MovingFurnitureWorkers_Workers_WorkerId",
                        column: x => x.WorkerId,
                        principalTable: "Workers",
                        principalColumn: "WorkerId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each PurchaseInvoiceItems row is a line of a purchase invoice: a product, its unit
            // row, and a real Count, ItemPrice and ItemDiscount. Here Notes is nullable, unlike
            // the stock item tables. ReturnedPurchaseInvoiceItems points at individual lines, so
            // this table must be created before it.
            migrationBuilder.CreateTable(
                name: "PurchaseInvoiceItems",
                columns: table => new
                {
                    PurchaseInvoiceItemId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PurchaseInvoiceId = table.Column<int>(type: "int", nullable: false),
                    ProductId = table.Column<int>(type: "int", nullable: false),
                    ProductUnitId = table.Column<int>(type: "int", nullable: false),
                    Count = table.Column<float>(type: "real", nullable: false),
                    ItemPrice = table.Column<float>(type: "real", nullable: false),
                    ItemDiscount = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ExpirationDate = table.Column<DateTime>(type: "Date", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // ReturnedPurchaseInvoiceItems.PurchaseInvoiceItemId stores this key.
                    table.PrimaryKey("PK_PurchaseInvoiceItems", x => x.PurchaseInvoiceItemId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_PurchaseInvoiceItems_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_PurchaseInvoiceItems_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's invoice lines block deleting the client.
                    table.ForeignKey(
                        name: "FK_PurchaseInvoiceItems_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a product unit on any invoice line cannot be deleted.
                    table.ForeignKey(
                        name: "FK_PurchaseInvoiceItems_ProductUnits_ProductUnitId",
                        column: x => x.ProductUnitId,
                        principalTable: "ProductUnits",
                        principalColumn: "ProductUnitId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a product on any invoice line cannot be deleted.
                    table.ForeignKey(
                        name: "FK_PurchaseInvoiceItems_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "ProductId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: an invoice with lines cannot be deleted until the lines are
                    // removed.
                    table.ForeignKey(
                        name: "FK_PurchaseInvoiceItems_PurchaseInvoices_PurchaseInvoiceId",
                        column: x => x.PurchaseInvoiceId,
                        principalTable: "PurchaseInvoices",
                        principalColumn: "PurchaseInvoiceId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each ReturnedPurchaseInvoices row is a return against one required purchase invoice,
            // with a day-only ReleaseDate and a real Total. Its lines are stored in
            // ReturnedPurchaseInvoiceItems, and SupplierMoneyTransactions may reference it.
            migrationBuilder.CreateTable(
                name: "ReturnedPurchaseInvoices",
                columns: table => new
                {
                    ReturnedPurchaseInvoiceId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PurchaseInvoiceId = table.Column<int>(type: "int", nullable: false),
                    ReleaseDate = table.Column<DateTime>(type: "Date", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Total = table.Column<float>(type: "real", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // ReturnedPurchaseInvoiceId is referenced by return lines and, optionally, by
                    // supplier money transactions.
                    table.PrimaryKey("PK_ReturnedPurchaseInvoices", x => x.ReturnedPurchaseInvoiceId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_ReturnedPurchaseInvoices_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_ReturnedPurchaseInvoices_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's returns block deleting the client.
                    table.ForeignKey(
                        name: "FK_ReturnedPurchaseInvoices_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: an invoice that has returns cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ReturnedPurchaseInvoices_PurchaseInvoices_PurchaseInvoiceId",
                        column: x => x.PurchaseInvoiceId,
                        principalTable: "PurchaseInvoices",
                        principalColumn: "PurchaseInvoiceId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each MovingFurniturePayments row applies a real Paid amount from one customer money
            // transaction to one moving order. Both ids are required. Only plain indexes cover
            // them, so one customer payment can be spread across several orders, or one order paid
            // in parts.
            migrationBuilder.CreateTable(
                name: "MovingFurniturePayments",
                columns: table => new
                {
                    MovingFurniturePaymentId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MovingFurnitureId = table.Column<int>(type: "int", nullable: false),
                    CustomerMoneyTransactionId = table.Column<int>(type: "int", nullable: false),
                    Paid = table.Column<float>(type: "real", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The identity key identifies one allocation.
                    table.PrimaryKey("PK_MovingFurniturePayments", x => x.MovingFurniturePaymentId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_MovingFurniturePayments_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_MovingFurniturePayments_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's payment allocations block deleting the client.
                    table.ForeignKey(
                        name: "FK_MovingFurniturePayments_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a customer payment allocated to any order cannot be deleted.
                    table.ForeignKey(
                        name: "FK_MovingFurniturePayments_CustomerMoneyTransactions_CustomerMoneyTransactionId",
                        column: x => x.CustomerMoneyTransactionId,
                        principalTable: "CustomerMoneyTransactions",
                        principalColumn: "CustomerMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: an order with payment allocations cannot be deleted.
                    table.ForeignKey(
                        name: "FK_MovingFurniturePayments_MovingFurnitures_MovingFurnitureId",
                        column: x => x.MovingFurnitureId,
                        principalTable: "MovingFurnitures",
                        principalColumn: "MovingFurnitureId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each ReturnedPurchaseInvoiceItems row returns a real Count at an ItemPrice against
            // one original PurchaseInvoiceItems line, within one return document.
            migrationBuilder.CreateTable(
                name: "ReturnedPurchaseInvoiceItems",
                columns: table => new
                {
                    ReturnedPurchaseInvoiceItemId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ReturnedPurchaseInvoiceId = table.Column<int>(type: "int", nullable: false),
                    PurchaseInvoiceItemId = table.Column<int>(type: "int", nullable: false),
                    Count = table.Column<float>(type: "real", nullable: false),
                    ItemPrice = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The identity key identifies one return line.
                    table.PrimaryKey("PK_ReturnedPurchaseInvoiceItems", x => x.ReturnedPurchaseInvoiceItemId);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_ReturnedPurchaseInvoiceItems_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_ReturnedPurchaseInvoiceItems_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's return lines block deleting the client.
                    table.ForeignKey(
                        name: "FK_ReturnedPurchaseInvoiceItems_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: an invoice line that has been returned cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ReturnedPurchaseInvoiceItems_PurchaseInvoiceItems_PurchaseInvoiceItemId",
                        column: x => x.PurchaseInvoiceItemId,
                        principalTable: "PurchaseInvoiceItems",
                        principalColumn: "PurchaseInvoiceItemId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a return with lines cannot be deleted until the lines are removed.
                    table.ForeignKey(
                        name: "FK_ReturnedPurchaseInvoiceItems_ReturnedPurchaseInvoices_ReturnedPurchaseInvoiceId",
                        column: x => x.ReturnedPurchaseInvoiceId,
                        principalTable: "ReturnedPurchaseInvoices",
                        principalColumn: "ReturnedPurchaseInvoiceId",
                        onDelete: ReferentialAction.Restrict);
                });

            // SupplierMoneyTransactions records In and Out amounts as real against one supplier
            // and one required branch. The locker, ClientMoneyTransactions row, purchase invoice
            // and returned invoice are all optional. Notes is nullable here. CustomerBankChecks
            // may point at one of these rows, so this table must be created before it.
            migrationBuilder.CreateTable(
                name: "SupplierMoneyTransactions",
                columns: table => new
                {
                    SupplierMoneyTransactionId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    SupplierId = table.Column<int>(type: "int", nullable: false),
                    TransactionDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    In = table.Column<float>(type: "real", nullable: false),
                    Out = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PurchaseInvoiceId = table.Column<int>(type: "int", nullable: true),
                    ClientBranchId = table.Column<int>(type: "int", nullable: false),
                    ClientLockerId = table.Column<int>(type: "int", nullable: true),
                    ClientMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    ReturnedPurchaseInvoiceId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // CustomerBankChecks.SupplierMoneyTransactionId stores this key.
                    table.PrimaryKey("PK_SupplierMoneyTransactions", x => x.SupplierMoneyTransactionId);
                    // Restrict: a branch with supplier transactions cannot be deleted.
                    table.ForeignKey(
                        name: "FK_SupplierMoneyTransactions_ClientBranches_ClientBranchId",
                        column: x => x.ClientBranchId,
                        principalTable: "ClientBranches",
                        principalColumn: "ClientBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // No onDelete is given, so the default NoAction applies: a locker named here
                    // cannot be deleted. A NULL ClientLockerId is not checked.
                    table.ForeignKey(
                        name: "FK_SupplierMoneyTransactions_ClientLockers_ClientLockerId",
                        column: x => x.ClientLockerId,
                        principalTable: "ClientLockers",
                        principalColumn: "ClientLockerId");
                    // An optional money transaction link. A filtered unique index limits each
                    // money transaction to one supplier transaction.
                    table.ForeignKey(
                        name: "FK_SupplierMoneyTransactions_ClientMoneyTransactions_ClientMoneyTransactionId",
                        column: x => x.ClientMoneyTransactionId,
                        principalTable: "ClientMoneyTransactions",
                        principalColumn: "ClientMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_SupplierMoneyTransactions_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_SupplierMoneyTransactions_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's supplier transactions block deleting the client.
                    table.ForeignKey(
                        name: "FK_SupplierMoneyTransactions_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional invoice link with the default NoAction: an invoice named here
                    // cannot be deleted.
                    table.ForeignKey(
                        name: "FK_SupplierMoneyTransactions_PurchaseInvoices_PurchaseInvoiceId",
                        column: x => x.PurchaseInvoiceId,
                        principalTable: "PurchaseInvoices",
                        principalColumn: "PurchaseInvoiceId");
                    // An optional return link, also NoAction by default.
                    table.ForeignKey(
                        name: "FK_SupplierMoneyTransactions_ReturnedPurchaseInvoices_ReturnedPurchaseInvoiceId",
                        column: x => x.ReturnedPurchaseInvoiceId,
                        principalTable: "ReturnedPurchaseInvoices",
                        principalColumn: "ReturnedPurchaseInvoiceId");
                    // Restrict: a supplier with money transactions cannot be deleted.
                    table.ForeignKey(
                        name: "FK_SupplierMoneyTransactions_Suppliers_SupplierId",
                        column: x => x.SupplierId,
                        principalTable: "Suppliers",
                        principalColumn: "SupplierId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each CustomerBankChecks row is a check received from a customer on a client bank.
            // Value is decimal(18,2), ReleaseDate and DueDate are required and TransferDate is
            // optional, all day-only. Each check needs its own ClientMoneyTransactions row. A
            // later collection may add a CollectionClientMoneyTransactionId, and the check may be
            // passed on to a supplier through SupplierId and SupplierMoneyTransactionId. Unique
            // indexes keep each of these money rows tied to one check.
            migrationBuilder.CreateTable(
                name: "CustomerBankChecks",
                columns: table => new
                {
                    CustomerBankCheckId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CustomerId = table.Column<int>(type: "int", nullable: false),
                    ClientBankId = table.Column<int>(type: "int", nullable: false),
                    BankCheckNo = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Value = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    ReleaseDate = table.Column<DateTime>(type: "Date", nullable: false),
                    DueDate = table.Column<DateTime>(type: "Date", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    TransferDate = table.Column<DateTime>(type: "Date", nullable: true),
                    ClientLockerId = table.Column<int>(type: "int", nullable: false),
                    ClientMoneyTransactionId = table.Column<int>(type: "int", nullable: false),
                    SupplierId = table.Column<int>(type: "int", nullable: true),
                    SupplierMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    CollectionClientMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClientBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The identity key identifies one customer check.
                    table.PrimaryKey("PK_CustomerBankChecks", x => x.CustomerBankCheckId);
                    // Restrict: a bank with customer checks cannot be deleted.
                    table.ForeignKey(
                        name: "FK_CustomerBankChecks_ClientBanks_ClientBankId",
                        column: x => x.ClientBankId,
                        principalTable: "ClientBanks",
                        principalColumn: "ClientBankId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a branch with customer checks cannot be deleted.
                    table.ForeignKey(
                        name: "FK_CustomerBankChecks_ClientBranches_ClientBranchId",
                        column: x => x.ClientBranchId,
                        principalTable: "ClientBranches",
                        principalColumn: "ClientBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a locker with customer checks cannot be deleted.
                    table.ForeignKey(
                        name: "FK_CustomerBankChecks_ClientLockers_ClientLockerId",
                        column: x => x.ClientLockerId,
                        principalTable: "ClientLockers",
                        principalColumn: "ClientLockerId",
                        onDelete: ReferentialAction.Restrict);
                    // A required one-to-one link to the money transaction recorded when the check
                    // was taken.
                    table.ForeignKey(
                        name: "FK_CustomerBankChecks_ClientMoneyTransactions_ClientMoneyTransactionId",
                        column: x => x.ClientMoneyTransactionId,
                        principalTable: "ClientMoneyTransactions",
                        principalColumn: "ClientMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional second link into ClientMoneyTransactions. SQL Server checks it
                    // independently of the first, so the two may even name the same row.
                    table.ForeignKey(
                        name: "FK_CustomerBankChecks_ClientMoneyTransactions_CollectionClientMoneyTransactionId",
                        column: x => x.CollectionClientMoneyTransactionId,
                        principalTable: "ClientMoneyTransactions",
                        principalColumn: "ClientMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    // Required creator link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_CustomerBankChecks_ClientUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Optional modifier link into ClientUsers.
                    table.ForeignKey(
                        name: "FK_CustomerBankChecks_ClientUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClientUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a client's customer checks block deleting the client.
                    table.ForeignKey(
                        name: "FK_CustomerBankChecks_Clients_ClientId",
                        column: x => x.ClientId,
                        principalTable: "Clients",
                        principalColumn: "ClientId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict: a customer with checks cannot be deleted.
                    table.ForeignKey(
                        name: "FK_CustomerBankChecks_Customers_CustomerId",
                        column: x => x.CustomerId,
                        principalTable: "Customers",
                        principalColumn: "CustomerId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional link to the supplier transaction the check was passed into. A
                    // filtered unique index allows at most one check per supplier transaction.
                    table.ForeignKey(
                        name: "FK_CustomerBankChecks_SupplierMoneyTransactions_SupplierMoneyTransactionId",
                        column: x => x.SupplierMoneyTransactionId,
                        principalTable: "SupplierMoneyTransactions",
                        principalColumn: "SupplierMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    // An optional supplier link. A supplier named on any check cannot be deleted.
                    table.ForeignKey(
                        name: "FK_CustomerBankChecks_Suppliers_SupplierId",
                        column: x => x.SupplierId,
                        principalTable: "Suppliers",
                        principalColumn: "SupplierId",
                        onDelete: ReferentialAction.Restrict);
                });

            // The tables from here to CustomerProductPriceTypes have no foreign keys in either
            // direction, so their order relative to each other and to the rest does not matter.
            migrationBuilder.CreateTable(
                name: "ClientCurrencies",
                columns: table => new
                {
                    ClientCurrencyId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClientCurrencies", x => x.ClientCurrencyId);
                });

            migrationBuilder.CreateTable(
                name: "OrderRequests",
                columns: table => new
                {
                    OrderRequestId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OrderRequests", x => x.OrderRequestId);
                });

            migrationBuilder.CreateTable(
                name: "OrderRequestItems",
                columns: table => new
                {
                    OrderRequestItemId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OrderRequestItems", x => x.OrderRequestItemId);
                });

            migrationBuilder.CreateTable(
                name: "ProductPriceTypes",
                columns: table => new
                {
                    ProductPriceTypeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductPriceTypes", x => x.ProductPriceTypeId);
                });

            migrationBuilder.CreateTable(
                name: "ProductPrices",
                columns: table => new
                {
                    ProductPriceId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductPrices", x => x.ProductPriceId);
                });

            migrationBuilder.CreateTable(
                name: "CustomerProductPriceTypes",
                columns: table => new
                {
                    CustomerProductPriceTypeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_CustomerProductPriceTypes", x => x.CustomerProductPriceTypeId);
                });

            // SQL Server does not index foreign key columns on its own. This index serves lookups
            // by client and the check made when a Clients row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_AdditionalCost_ClientId",
                table: "AdditionalCost",
                column: "ClientId");

            // Codes are unique within each client, not across clients: (7, 1) and (7, 2) can
            // coexist, but a second (7, 1) fails. ClientId is not the leading column, so the
            // separate ClientId index above is still needed for lookups by client.
            migrationBuilder.CreateIndex(
                name: "IX_AdditionalCost_Code_ClientId",
                table: "AdditionalCost",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Speeds the Restrict check when a ClientUsers row is deleted and lookups of rows by
            // creator.
            migrationBuilder.CreateIndex(
                name: "IX_AdditionalCost_CreatedId",
                table: "AdditionalCost",
                column: "CreatedId");

            // SQL Server's unique rules do not apply here because the index is not unique, so any
            // number of rows may have a NULL ModifiedId.
            migrationBuilder.CreateIndex(
                name: "IX_AdditionalCost_ModifiedId",
                table: "AdditionalCost",
                column: "ModifiedId");

            // Index on ClientId for lookups by client and the delete check on Clients.
            migrationBuilder.CreateIndex(
                name: "IX_ClientBanks_ClientId",
                table: "ClientBanks",
                column: "ClientId");

            // Each client's bank codes are distinct; the same Code may repeat under another
            // client.
            migrationBuilder.CreateIndex(
                name: "IX_ClientBanks_Code_ClientId",
                table: "ClientBanks",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Serves the Restrict check on deleting the creating ClientUsers row.
            migrationBuilder.CreateIndex(
                name: "IX_ClientBanks_CreatedId",
                table: "ClientBanks",
                column: "CreatedId");

            // Serves lookups by modifier and the matching delete check.
            migrationBuilder.CreateIndex(
                name: "IX_ClientBanks_ModifiedId",
                table: "ClientBanks",
                column: "ModifiedId");

            // Index on ClientId, which is not the leading column of the unique index that follows.
            migrationBuilder.CreateIndex(
                name: "IX_ClientBranches_ClientId",
                table: "ClientBranches",
                column: "ClientId");

            // Each client's branch codes are distinct, so branch Code 1 can exist once for client
            // 1 and once for client 2.
            migrationBuilder.CreateIndex(
                name: "IX_ClientBranches_Code_ClientId",
                table: "ClientBranches",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index for the optional country link; rows with NULL are stored in it too.
            migrationBuilder.CreateIndex(
                name: "IX_ClientBranches_CountryId",
                table: "ClientBranches",
                column: "CountryId");

            // Index backing the Mangers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_ClientBranches_CreatedId",
                table: "ClientBranches",
                column: "CreatedId");

            // Index backing the Mangers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_ClientBranches_ModifiedId",
                table: "ClientBranches",
                column: "ModifiedId");

            // Index for the optional state link.
            migrationBuilder.CreateIndex(
                name: "IX_ClientBranches_StateId",
                table: "ClientBranches",
                column: "StateId");

            // Index for the optional town link.
            migrationBuilder.CreateIndex(
                name: "IX_ClientBranches_TownId",
                table: "ClientBranches",
                column: "TownId");

            // Index for the optional township link.
            migrationBuilder.CreateIndex(
                name: "IX_ClientBranches_TownshipId",
                table: "ClientBranches",
                column: "TownshipId");

            // One configuration row per type per client: client 5 may hold types 1 and 2 once
            // each. Because ClientConfigurationTypeId leads, a search by type alone can also use
            // this index.
            migrationBuilder.CreateIndex(
                name: "IX_ClientConfigurations_ClientConfigurationTypeId_ClientId",
                table: "ClientConfigurations",
                columns: new[] { "ClientConfigurationTypeId", "ClientId" },
                unique: true);

            // ClientId is second in the unique index, so it needs its own index for lookups and
            // for the cascade delete from Clients.
            migrationBuilder.CreateIndex(
                name: "IX_ClientConfigurations_ClientId",
                table: "ClientConfigurations",
                column: "ClientId");

            // Index backing the Mangers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_ClientConfigurations_CreatedId",
                table: "ClientConfigurations",
                column: "CreatedId");

            // Index backing the Mangers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_ClientConfigurations_ModifiedId",
                table: "ClientConfigurations",
                column: "ModifiedId");

            // Index for the optional bank link on lockers.
            migrationBuilder.CreateIndex(
                name: "IX_ClientLockers_ClientBankId",
                table: "ClientLockers",
                column: "ClientBankId");

            // Index for the optional branch link on lockers.
            migrationBuilder.CreateIndex(
                name: "IX_ClientLockers_ClientBranchId",
                table: "ClientLockers",
                column: "ClientBranchId");

            // Index on ClientId for lockers.
            migrationBuilder.CreateIndex(
                name: "IX_ClientLockers_ClientId",
                table: "ClientLockers",
                column: "ClientId");

            // Each client's locker codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_ClientLockers_Code_ClientId",
                table: "ClientLockers",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the Mangers creator link on lockers.
            migrationBuilder.CreateIndex(
                name: "IX_ClientLockers_CreatedId",
                table: "ClientLockers",
                column: "CreatedId");

            // Index backing the Mangers modifier link on lockers.
            migrationBuilder.CreateIndex(
                name: "IX_ClientLockers_ModifiedId",
                table: "ClientLockers",
                column: "ModifiedId");

            // ClientId is second in the unique index below, so it gets its own index.
            migrationBuilder.CreateIndex(
                name: "IX_ClientModules_ClientId",
                table: "ClientModules",
                column: "ClientId");

            // Each module can be enabled once per client. ModuleId leads, so this index also
            // serves the foreign key on ModuleId and no separate ModuleId index is created.
            migrationBuilder.CreateIndex(
                name: "IX_ClientModules_ModuleId_ClientId",
                table: "ClientModules",
                columns: new[] { "ModuleId", "ClientId" },
                unique: true);

            // Index on ClientId for transaction categories.
            migrationBuilder.CreateIndex(
                name: "IX_ClientMoneyTransactionCategories_ClientId",
                table: "ClientMoneyTransactionCategories",
                column: "ClientId");

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_ClientMoneyTransactionCategories_CreatedId",
                table: "ClientMoneyTransactionCategories",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_ClientMoneyTransactionCategories_ModifiedId",
                table: "ClientMoneyTransactionCategories",
                column: "ModifiedId");

            // Index for the self-reference, used when listing a category's children and when
            // checking whether a category can be deleted.
            migrationBuilder.CreateIndex(
                name: "IX_ClientMoneyTransactionCategories_ParentId",
                table: "ClientMoneyTransactionCategories",
                column: "ParentId");

            // Index for the required branch link on money transactions.
            migrationBuilder.CreateIndex(
                name: "IX_ClientMoneyTransactions_ClientBranchId",
                table: "ClientMoneyTransactions",
                column: "ClientBranchId");

            // Index on ClientId for money transactions.
            migrationBuilder.CreateIndex(
                name: "IX_ClientMoneyTransactions_ClientId",
                table: "ClientMoneyTransactions",
                column: "ClientId");

            // Index for the required locker link, which most queries by locker will use.
            migrationBuilder.CreateIndex(
                name: "IX_ClientMoneyTransactions_ClientLockerId",
                table: "ClientMoneyTransactions",
                column: "ClientLockerId");

            // Index for the optional category link.
            migrationBuilder.CreateIndex(
                name: "IX_ClientMoneyTransactions_ClientMoneyTransactionCategoryId",
                table: "ClientMoneyTransactions",
                column: "ClientMoneyTransactionCategoryId");

            // Each client's money transaction codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_ClientMoneyTransactions_Code_ClientId",
                table: "ClientMoneyTransactions",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_ClientMoneyTransactions_CreatedId",
                table: "ClientMoneyTransactions",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_ClientMoneyTransactions_ModifiedId",
                table: "ClientMoneyTransactions",
                column: "ModifiedId");

            // Filtered unique index: among rows whose RelatedClientMoneyTransactionId is set, no
            // value may repeat, so row 10 can be named as related by only one other row. Any
            // number of rows may leave it NULL; a plain unique index in SQL Server would allow
            // only one NULL.
            migrationBuilder.CreateIndex(
                name: "IX_ClientMoneyTransactions_RelatedClientMoneyTransactionId",
                table: "ClientMoneyTransactions",
                column: "RelatedClientMoneyTransactionId",
                unique: true,
                filter: "[RelatedClientMoneyTransactionId] IS NOT NULL");

            // Index for the optional country link on Clients.
            migrationBuilder.CreateIndex(
                name: "IX_Clients_CountryId",
                table: "Clients",
                column: "CountryId");

            // Index backing the Mangers creator link on Clients.
            migrationBuilder.CreateIndex(
                name: "IX_Clients_CreatedId",
                table: "Clients",
                column: "CreatedId");

            // Index backing the Mangers deactivation link.
            migrationBuilder.CreateIndex(
                name: "IX_Clients_DeactivateId",
                table: "Clients",
                column: "DeactivateId");

            // Index backing the Mangers modifier link on Clients.
            migrationBuilder.CreateIndex(
                name: "IX_Clients_ModifiedId",
                table: "Clients",
                column: "ModifiedId");

            // Index for the optional branch link on stocks.
            migrationBuilder.CreateIndex(
                name: "IX_ClientStocks_ClientBranchId",
                table: "ClientStocks",
                column: "ClientBranchId");

            // Index on ClientId for stocks.
            migrationBuilder.CreateIndex(
                name: "IX_ClientStocks_ClientId",
                table: "ClientStocks",
                column: "ClientId");

            // Each client's stock codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_ClientStocks_Code_ClientId",
                table: "ClientStocks",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index for the optional country link on stocks.
            migrationBuilder.CreateIndex(
                name: "IX_ClientStocks_CountryId",
                table: "ClientStocks",
                column: "CountryId");

            // Index backing the Mangers creator link on stocks.
            migrationBuilder.CreateIndex(
                name: "IX_ClientStocks_CreatedId",
                table: "ClientStocks",
                column: "CreatedId");

            // Index backing the Mangers modifier link on stocks.
            migrationBuilder.CreateIndex(
                name: "IX_ClientStocks_ModifiedId",
                table: "ClientStocks",
                column: "ModifiedId");

            // Index for the optional state link on stocks.
            migrationBuilder.CreateIndex(
                name: "IX_ClientStocks_StateId",
                table: "ClientStocks",
                column: "StateId");

            // Index for the optional town link on stocks.
            migrationBuilder.CreateIndex(
                name: "IX_ClientStocks_TownId",
                table: "ClientStocks",
                column: "TownId");

            // Index for the optional township link on stocks.
            migrationBuilder.CreateIndex(
                name: "IX_ClientStocks_TownshipId",
                table: "ClientStocks",
                column: "TownshipId");

            // ClientBranchId is second in the unique pair index, so it gets its own index.
            migrationBuilder.CreateIndex(
                name: "IX_ClientUserClientBranches_ClientBranchId",
                table: "ClientUserClientBranches",
                column: "ClientBranchId");

            // A user may be linked to each branch once. ClientUserId leads and also serves that
            // foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_ClientUserClientBranches_ClientUserId_ClientBranchId",
                table: "ClientUserClientBranches",
                columns: new[] { "ClientUserId", "ClientBranchId" },
                unique: true);

            // ClientLockerId is second in the pair index, so it is indexed separately.
            migrationBuilder.CreateIndex(
                name: "IX_ClientUserClientLockers_ClientLockerId",
                table: "ClientUserClientLockers",
                column: "ClientLockerId");

            // A user may be linked to each locker once. This index also serves the cascade from
            // ClientUsers.
            migrationBuilder.CreateIndex(
                name: "IX_ClientUserClientLockers_ClientUserId_ClientLockerId",
                table: "ClientUserClientLockers",
                columns: new[] { "ClientUserId", "ClientLockerId" },
                unique: true);

            // Index for the cascading ClientModules link, used when deleting a ClientModules row
            // removes its grants.
            migrationBuilder.CreateIndex(
                name: "IX_ClientUserClientModules_ClientModuleId",
                table: "ClientUserClientModules",
                column: "ClientModuleId");

            // Index on ClientUserId. It is not unique, so the same user can appear on many grant
            // rows.
            migrationBuilder.CreateIndex(
                name: "IX_ClientUserClientModules_ClientUserId",
                table: "ClientUserClientModules",
                column: "ClientUserId");

            // ClientStockId is second in the pair index, so it is indexed separately.
            migrationBuilder.CreateIndex(
                name: "IX_ClientUserClientStocks_ClientStockId",
                table: "ClientUserClientStocks",
                column: "ClientStockId");

            // A user may be linked to each stock once.
            migrationBuilder.CreateIndex(
                name: "IX_ClientUserClientStocks_ClientUserId_ClientStockId",
                table: "ClientUserClientStocks",
                columns: new[] { "ClientUserId", "ClientStockId" },
                unique: true);

            // A user may hold each permission pair once. ClientUserId leads, so this index also
            // covers lookups by user.
            migrationBuilder.CreateIndex(
                name: "IX_ClientUserPermissions_ClientUserId_PartTypePermissionTypeId",
                table: "ClientUserPermissions",
                columns: new[] { "ClientUserId", "PartTypePermissionTypeId" },
                unique: true);

            // PartTypePermissionTypeId is second in the unique index, so it gets its own index for
            // the Restrict check.
            migrationBuilder.CreateIndex(
                name: "IX_ClientUserPermissions_PartTypePermissionTypeId",
                table: "ClientUserPermissions",
                column: "PartTypePermissionTypeId");

            // Index for listing a client user's refresh tokens.
            migrationBuilder.CreateIndex(
                name: "IX_ClientUserRefreshTokens_ClientUserId",
                table: "ClientUserRefreshTokens",
                column: "ClientUserId");

            // Index on ClientId for client users.
            migrationBuilder.CreateIndex(
                name: "IX_ClientUsers_ClientId",
                table: "ClientUsers",
                column: "ClientId");

            // Filtered unique index: two client users cannot share a non-NULL Email, but any
            // number may have NULL. The comparison follows the column's collation, so under a
            // case-insensitive collation A@x and a@x count as equal.
            migrationBuilder.CreateIndex(
                name: "IX_ClientUsers_Email",
                table: "ClientUsers",
                column: "Email",
                unique: true,
                filter: "[Email] IS NOT NULL");

            // The same filtered rule applies to UserName: it is unique when set, and NULL may
            // repeat.
            migrationBuilder.CreateIndex(
                name: "IX_ClientUsers_UserName",
                table: "ClientUsers",
                column: "UserName",
                unique: true,
                filter: "[UserName] IS NOT NULL");

            // Index backing the Mangers creator link on countries.
            migrationBuilder.CreateIndex(
                name: "IX_Countries_CreatedId",
                table: "Countries",
                column: "CreatedId");

            // Index backing the Mangers modifier link on countries.
            migrationBuilder.CreateIndex(
                name: "IX_Countries_ModifiedId",
                table: "Countries",
                column: "ModifiedId");

            // Index for the bank link on customer checks.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerBankChecks_ClientBankId",
                table: "CustomerBankChecks",
                column: "ClientBankId");

            // Index for the branch link on customer checks.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerBankChecks_ClientBranchId",
                table: "CustomerBankChecks",
                column: "ClientBranchId");

            // Index on ClientId for customer checks.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerBankChecks_ClientId",
                table: "CustomerBankChecks",
                column: "ClientId");

            // Index for the locker link on customer checks.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerBankChecks_ClientLockerId",
                table: "CustomerBankChecks",
                column: "ClientLockerId");

            // A plain unique index is enough here because the column is NOT NULL: each money
            // transaction backs at most one customer check.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerBankChecks_ClientMoneyTransactionId",
                table: "CustomerBankChecks",
                column: "ClientMoneyTransactionId",
                unique: true);

            // Each client's customer check codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerBankChecks_Code_ClientId",
                table: "CustomerBankChecks",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Filtered unique index on the optional collection link: once set, a money transaction
            // can be the collection of only one check, while any number of checks may still have
            // NULL.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerBankChecks_CollectionClientMoneyTransactionId",
                table: "CustomerBankChecks",
                column: "CollectionClientMoneyTransactionId",
                unique: true,
                filter: "CollectionClientMoneyTransactionId IS NOT NULL");

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerBankChecks_CreatedId",
                table: "CustomerBankChecks",
                column: "CreatedId");

            // Index for listing a customer's checks.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerBankChecks_CustomerId",
                table: "CustomerBankChecks",
                column: "CustomerId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerBankChecks_ModifiedId",
                table: "CustomerBankChecks",
                column: "ModifiedId");

            // Index for the optional supplier link on customer checks.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerBankChecks_SupplierId",
                table: "CustomerBankChecks",
                column: "SupplierId");

            // Filtered unique index: a supplier money transaction can be linked from at most one
            // customer check. Checks not passed to a supplier keep NULL and are excluded from the
            // index.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerBankChecks_SupplierMoneyTransactionId",
                table: "CustomerBankChecks",
                column: "SupplierMoneyTransactionId",
                unique: true,
                filter: "[SupplierMoneyTransactionId] IS NOT NULL");

            // Within the cash column, a money transaction can back at most one customer payment.
            // Rows with no cash part keep NULL and are excluded.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerMoneyTransactions_CashClientMoneyTransactionId",
                table: "CustomerMoneyTransactions",
                column: "CashClientMoneyTransactionId",
                unique: true,
                filter: "[CashClientMoneyTransactionId] IS NOT NULL");

            // Index for the optional cash locker link.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerMoneyTransactions_CashLockerId",
                table: "CustomerMoneyTransactions",
                column: "CashLockerId");

            // Index for the required branch link on customer payments.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerMoneyTransactions_ClientBranchId",
                table: "CustomerMoneyTransactions",
                column: "ClientBranchId");

            // Index on ClientId for customer payments.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerMoneyTransactions_ClientId",
                table: "CustomerMoneyTransactions",
                column: "ClientId");

            // Each client's customer payment codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerMoneyTransactions_Code_ClientId",
                table: "CustomerMoneyTransactions",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerMoneyTransactions_CreatedId",
                table: "CustomerMoneyTransactions",
                column: "CreatedId");

            // Index for listing a customer's payments.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerMoneyTransactions_CustomerId",
                table: "CustomerMoneyTransactions",
                column: "CustomerId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerMoneyTransactions_ModifiedId",
                table: "CustomerMoneyTransactions",
                column: "ModifiedId");

            // Within the visa column, a money transaction can back at most one customer payment.
            // This index is separate from the cash one, so it does not compare values across the
            // two columns.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerMoneyTransactions_VisaClientMoneyTransactionId",
                table: "CustomerMoneyTransactions",
                column: "VisaClientMoneyTransactionId",
                unique: true,
                filter: "[VisaClientMoneyTransactionId] IS NOT NULL");

            // Index for the optional visa locker link.
            migrationBuilder.CreateIndex(
                name: "IX_CustomerMoneyTransactions_VisaLockerId",
                table: "CustomerMoneyTransactions",
                column: "VisaLockerId");

            // Index on ClientId for customers.
            migrationBuilder.CreateIndex(
                name: "IX_Customers_ClientId",
                table: "Customers",
                column: "ClientId");

            // Each client's customer codes are distinct; customer 1 of one client and customer 1
            // of another can coexist.
            migrationBuilder.CreateIndex(
                name: "IX_Customers_Code_ClientId",
                table: "Customers",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_Customers_CreatedId",
                table: "Customers",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_Customers_ModifiedId",
                table: "Customers",
                column: "ModifiedId");

            // Index on ClientId for expense categories.
            migrationBuilder.CreateIndex(
                name: "IX_ExpenseCategories_ClientId",
                table: "ExpenseCategories",
                column: "ClientId");

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_ExpenseCategories_CreatedId",
                table: "ExpenseCategories",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_ExpenseCategories_ModifiedId",
                table: "ExpenseCategories",
                column: "ModifiedId");

            // Index for the self-reference, used to find children and to check deletes.
            migrationBuilder.CreateIndex(
                name: "IX_ExpenseCategories_ParentId",
                table: "ExpenseCategories",
                column: "ParentId");

            // Index for the branch link on expenses.
            migrationBuilder.CreateIndex(
                name: "IX_Expenses_ClientBranchId",
                table: "Expenses",
                column: "ClientBranchId");

            // Index on ClientId for expenses.
            migrationBuilder.CreateIndex(
                name: "IX_Expenses_ClientId",
                table: "Expenses",
                column: "ClientId");

            // Index for the locker link on expenses.
            migrationBuilder.CreateIndex(
                name: "IX_Expenses_ClientLockerId",
                table: "Expenses",
                column: "ClientLockerId");

            // Because ClientMoneyTransactionId is NOT NULL, this plain unique index makes the
            // expense-to-transaction link strictly one-to-one.
            migrationBuilder.CreateIndex(
                name: "IX_Expenses_ClientMoneyTransactionId",
                table: "Expenses",
                column: "ClientMoneyTransactionId",
                unique: true);

            // Each client's expense codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_Expenses_Code_ClientId",
                table: "Expenses",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_Expenses_CreatedId",
                table: "Expenses",
                column: "CreatedId");

            // Index for the optional category link on expenses.
            migrationBuilder.CreateIndex(
                name: "IX_Expenses_ExpenseCategoryId",
                table: "Expenses",
                column: "ExpenseCategoryId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_Expenses_ModifiedId",
                table: "Expenses",
                column: "ModifiedId");

            // Index on ClientId for furniture types.
            migrationBuilder.CreateIndex(
                name: "IX_FurnitureTypes_ClientId",
                table: "FurnitureTypes",
                column: "ClientId");

            // Each client's furniture type codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_FurnitureTypes_Code_ClientId",
                table: "FurnitureTypes",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_FurnitureTypes_CreatedId",
                table: "FurnitureTypes",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_FurnitureTypes_ModifiedId",
                table: "FurnitureTypes",
                column: "ModifiedId");

            // Index backing the Mangers creator link on HeardAboutUs.
            migrationBuilder.CreateIndex(
                name: "IX_HeardAboutUs_CreatedId",
                table: "HeardAboutUs",
                column: "CreatedId");

            // Index backing the Mangers modifier link on HeardAboutUs.
            migrationBuilder.CreateIndex(
                name: "IX_HeardAboutUs_ModifiedId",
                table: "HeardAboutUs",
                column: "ModifiedId");

            // Each IP string can be stored once; inserting an existing IP fails. Lookups by IP use
            // this index.
            migrationBuilder.CreateIndex(
                name: "IX_IPInfos_IP",
                table: "IPInfos",
                column: "IP",
                unique: true);

            // Index on ClientId for machines.
            migrationBuilder.CreateIndex(
                name: "IX_Machines_ClientId",
                table: "Machines",
                column: "ClientId");

            // Each client's machine codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_Machines_Code_ClientId",
                table: "Machines",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_Machines_CreatedId",
                table: "Machines",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_Machines_ModifiedId",
                table: "Machines",
                column: "ModifiedId");

            // Index for finding a manager's tokens and for the Restrict check when a Mangers row
            // is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_MangerRefreshTokens_MangerId",
                table: "MangerRefreshTokens",
                column: "MangerId");

            // Filtered unique index on Mangers email: a non-NULL value may appear once, and NULL
            // may repeat.
            migrationBuilder.CreateIndex(
                name: "IX_Mangers_Email",
                table: "Mangers",
                column: "Email",
                unique: true,
                filter: "[Email] IS NOT NULL");

            // Filtered unique index on Mangers user name, under the same rule.
            migrationBuilder.CreateIndex(
                name: "IX_Mangers_UserName",
                table: "Mangers",
                column: "UserName",
                unique: true,
                filter: "[UserName] IS NOT NULL");

            // Index on ClientId for manufacturers.
            migrationBuilder.CreateIndex(
                name: "IX_Manufacturer_ClientId",
                table: "Manufacturer",
                column: "ClientId");

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_Manufacturer_CreatedId",
                table: "Manufacturer",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_Manufacturer_ModifiedId",
                table: "Manufacturer",
                column: "ModifiedId");

            // Index backing the Mangers creator link on modules.
            migrationBuilder.CreateIndex(
                name: "IX_Modules_CreatedId",
                table: "Modules",
                column: "CreatedId");

            // Index backing the Mangers modifier link on modules.
            migrationBuilder.CreateIndex(
                name: "IX_Modules_ModifiedId",
                table: "Modules",
                column: "ModifiedId");

            // Index for the module self-reference, used when listing children and checking
            // deletes.
            migrationBuilder.CreateIndex(
                name: "IX_Modules_ParentId",
                table: "Modules",
                column: "ParentId");

            // Index on ClientId for order lines.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitureItems_ClientId",
                table: "MovingFurnitureItems",
                column: "ClientId");

            // Each client's order line codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitureItems_Code_ClientId",
                table: "MovingFurnitureItems",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitureItems_CreatedId",
                table: "MovingFurnitureItems",
                column: "CreatedId");

            // Index for the furniture type link on order lines.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitureItems_FurnitureTypeId",
                table: "MovingFurnitureItems",
                column: "FurnitureTypeId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitureItems_ModifiedId",
                table: "MovingFurnitureItems",
                column: "ModifiedId");

            // Index for loading one order's lines.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitureItems_MovingFurnitureId",
                table: "MovingFurnitureItems",
                column: "MovingFurnitureId");

            // Index for finding the orders a machine was assigned to.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitureMachines_MachineId",
                table: "MovingFurnitureMachines",
                column: "MachineId");

            // Index for loading one order's machines.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitureMachines_MovingFurnitureId",
                table: "MovingFurnitureMachines",
                column: "MovingFurnitureId");

            // Index on ClientId for payment allocations.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurniturePayments_ClientId",
                table: "MovingFurniturePayments",
                column: "ClientId");

            // Each client's allocation codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurniturePayments_Code_ClientId",
                table: "MovingFurniturePayments",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurniturePayments_CreatedId",
                table: "MovingFurniturePayments",
                column: "CreatedId");

            // This index is not unique, so one customer payment can be spread across several
            // orders.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurniturePayments_CustomerMoneyTransactionId",
                table: "MovingFurniturePayments",
                column: "CustomerMoneyTransactionId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurniturePayments_ModifiedId",
                table: "MovingFurniturePayments",
                column: "ModifiedId");

            // This index is not unique, so one order can receive several allocations.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurniturePayments_MovingFurnitureId",
                table: "MovingFurniturePayments",
                column: "MovingFurnitureId");

            // Index on ClientId for price lines.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurniturePriceListItems_ClientId",
                table: "MovingFurniturePriceListItems",
                column: "ClientId");

            // Each client's price line codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurniturePriceListItems_Code_ClientId",
                table: "MovingFurniturePriceListItems",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurniturePriceListItems_CreatedId",
                table: "MovingFurniturePriceListItems",
                column: "CreatedId");

            // Index for the furniture type link on price lines.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurniturePriceListItems_FurnitureTypeId",
                table: "MovingFurniturePriceListItems",
                column: "FurnitureTypeId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurniturePriceListItems_ModifiedId",
                table: "MovingFurniturePriceListItems",
                column: "ModifiedId");

            // Index for loading one price list's lines.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurniturePriceListItems_MovingFurniturePriceListId",
                table: "MovingFurniturePriceListItems",
                column: "MovingFurniturePriceListId");

            // Index for the branch link on price lists.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurniturePriceLists_ClientBranchId",
                table: "MovingFurniturePriceLists",
                column: "ClientBranchId");

            // Index on ClientId for price lists.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurniturePriceLists_ClientId",
                table: "MovingFurniturePriceLists",
                column: "ClientId");

            // Each client's price list codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurniturePriceLists_Code_ClientId",
                table: "MovingFurniturePriceLists",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurniturePriceLists_CreatedId",
                table: "MovingFurniturePriceLists",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurniturePriceLists_ModifiedId",
                table: "MovingFurniturePriceLists",
                column: "ModifiedId");

            // Index for the optional additional-cost link on orders.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitures_AdditionalCostId",
                table: "MovingFurnitures",
                column: "AdditionalCostId");

            // Index for the branch link on orders.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitures_ClientBranchId",
                table: "MovingFurnitures",
                column: "ClientBranchId");

            // Index on ClientId for orders.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitures_ClientId",
                table: "MovingFurnitures",
                column: "ClientId");

            // Each client's order codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitures_Code_ClientId",
                table: "MovingFurnitures",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitures_CreatedId",
                table: "MovingFurnitures",
                column: "CreatedId");

            // Index for listing a customer's orders.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitures_CustomerId",
                table: "MovingFurnitures",
                column: "CustomerId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitures_ModifiedId",
                table: "MovingFurnitures",
                column: "ModifiedId");

            // Index for finding orders priced from a given list.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitures_MovingFurniturePriceListId",
                table: "MovingFurnitures",
                column: "MovingFurniturePriceListId");

            // Index for filtering orders by status.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitures_MovingFurnitureStatusId",
                table: "MovingFurnitures",
                column: "MovingFurnitureStatusId");

            // Index for the optional shipment-cost link on orders.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitures_ShipmentCostId",
                table: "MovingFurnitures",
                column: "ShipmentCostId");

            // Index backing the Mangers creator link on statuses.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitureStatus_CreatedId",
                table: "MovingFurnitureStatus",
                column: "CreatedId");

            // Index backing the Mangers modifier link on statuses.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitureStatus_ModifiedId",
                table: "MovingFurnitureStatus",
                column: "ModifiedId");

            // Index for loading one order's workers.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitureWorkers_MovingFurnitureId",
                table: "MovingFurnitureWorkers",
                column: "MovingFurnitureId");

            // Index for finding the orders a worker was assigned to.
            migrationBuilder.CreateIndex(
                name: "IX_MovingFurnitureWorkers_WorkerId",
                table: "MovingFurnitureWorkers",
                column: "WorkerId");

            // Each (PartTypeId, PermissionTypeId) pair can be stored once. PartTypeId leads, so a
            // search by part type alone can use this index too.
            migrationBuilder.CreateIndex(
                name: "IX_PartTypePermissionTypes_PartTypeId_PermissionTypeId",
                table: "PartTypePermissionTypes",
                columns: new[] { "PartTypeId", "PermissionTypeId" },
                unique: true);

            // Index on ClientId for product categories.
            migrationBuilder.CreateIndex(
                name: "IX_ProductCategories_ClientId",
                table: "ProductCategories",
                column: "ClientId");

            // Each client's category codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_ProductCategories_Code_ClientId",
                table: "ProductCategories",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_ProductCategories_CreatedId",
                table: "ProductCategories",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_ProductCategories_ModifiedId",
                table: "ProductCategories",
                column: "ModifiedId");

            // Index for the category self-reference.
            migrationBuilder.CreateIndex(
                name: "IX_ProductCategories_ParentId",
                table: "ProductCategories",
                column: "ParentId");

            // Within one client a barcode can belong to only one product, while two clients may
            // each use the same barcode. The fit comes from BarCode being nvarchar(450) rather
            // than max.
            migrationBuilder.CreateIndex(
                name: "IX_Products_BarCode_ClientId",
                table: "Products",
                columns: new[] { "BarCode", "ClientId" },
                unique: true,
                filter: "BarCode IS NOT NULL");

            // ClientId is second in both unique indexes on Products, so it is indexed on its own.
            migrationBuilder.CreateIndex(
                name: "IX_Products_ClientId",
                table: "Products",
                column: "ClientId");

            // Each client's product codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_Products_Code_ClientId",
                table: "Products",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_Products_CreatedId",
                table: "Products",
                column: "CreatedId");

            // Index for the optional manufacturer link.
            migrationBuilder.CreateIndex(
                name: "IX_Products_ManufacturerId",
                table: "Products",
                column: "ManufacturerId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_Products_ModifiedId",
                table: "Products",
                column: "ModifiedId");

            // Index for the optional category link. The view's LEFT JOIN matches on this column.
            migrationBuilder.CreateIndex(
                name: "IX_Products_ProductCategoryId",
                table: "Products",
                column: "ProductCategoryId");

            // Index on ClientId for product units.
            migrationBuilder.CreateIndex(
                name: "IX_ProductUnits_ClientId",
                table: "ProductUnits",
                column: "ClientId");

            // Each client's product-unit codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_ProductUnits_Code_ClientId",
                table: "ProductUnits",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_ProductUnits_CreatedId",
                table: "ProductUnits",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_ProductUnits_ModifiedId",
                table: "ProductUnits",
                column: "ModifiedId");

            // Index on ProductId. It also serves the view's correlated count of units for each
            // product.
            migrationBuilder.CreateIndex(
                name: "IX_ProductUnits_ProductId",
                table: "ProductUnits",
                column: "ProductId");

            // Index for the unit link.
            migrationBuilder.CreateIndex(
                name: "IX_ProductUnits_UnitId",
                table: "ProductUnits",
                column: "UnitId");

            // Index on ClientId for invoice lines.
            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoiceItems_ClientId",
                table: "PurchaseInvoiceItems",
                column: "ClientId");

            // Each client's invoice line codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoiceItems_Code_ClientId",
                table: "PurchaseInvoiceItems",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoiceItems_CreatedId",
                table: "PurchaseInvoiceItems",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoiceItems_ModifiedId",
                table: "PurchaseInvoiceItems",
                column: "ModifiedId");

            // Index for the product link on invoice lines.
            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoiceItems_ProductId",
                table: "PurchaseInvoiceItems",
                column: "ProductId");

            // Index for the product-unit link on invoice lines.
            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoiceItems_ProductUnitId",
                table: "PurchaseInvoiceItems",
                column: "ProductUnitId");

            // Index for loading one invoice's lines.
            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoiceItems_PurchaseInvoiceId",
                table: "PurchaseInvoiceItems",
                column: "PurchaseInvoiceId");

            // Index for the branch link on invoices.
            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoices_ClientBranchId",
                table: "PurchaseInvoices",
                column: "ClientBranchId");

            // Index on ClientId for invoices.
            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoices_ClientId",
                table: "PurchaseInvoices",
                column: "ClientId");

            // Index for the stock link on invoices.
            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoices_ClientStockId",
                table: "PurchaseInvoices",
                column: "ClientStockId");

            // Each client's invoice codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoices_Code_ClientId",
                table: "PurchaseInvoices",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoices_CreatedId",
                table: "PurchaseInvoices",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoices_ModifiedId",
                table: "PurchaseInvoices",
                column: "ModifiedId");

            // Index for listing a supplier's invoices.
            migrationBuilder.CreateIndex(
                name: "IX_PurchaseInvoices_SupplierId",
                table: "PurchaseInvoices",
                column: "SupplierId");

            // Index for the branch link on refunds.
            migrationBuilder.CreateIndex(
                name: "IX_RefundCustomerMoneyTransactions_ClientBranchId",
                table: "RefundCustomerMoneyTransactions",
                column: "ClientBranchId");

            // Index on ClientId for refunds.
            migrationBuilder.CreateIndex(
                name: "IX_RefundCustomerMoneyTransactions_ClientId",
                table: "RefundCustomerMoneyTransactions",
                column: "ClientId");

            // Index for the locker link on refunds.
            migrationBuilder.CreateIndex(
                name: "IX_RefundCustomerMoneyTransactions_ClientLockerId",
                table: "RefundCustomerMoneyTransactions",
                column: "ClientLockerId");

            // Because the column is NOT NULL, this plain unique index makes each money transaction
            // back at most one refund.
            migrationBuilder.CreateIndex(
                name: "IX_RefundCustomerMoneyTransactions_ClientMoneyTransactionId",
                table: "RefundCustomerMoneyTransactions",
                column: "ClientMoneyTransactionId",
                unique: true);

            // Each client's refund codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_RefundCustomerMoneyTransactions_Code_ClientId",
                table: "RefundCustomerMoneyTransactions",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_RefundCustomerMoneyTransactions_CreatedId",
                table: "RefundCustomerMoneyTransactions",
                column: "CreatedId");

            // Index for listing a customer's refunds.
            migrationBuilder.CreateIndex(
                name: "IX_RefundCustomerMoneyTransactions_CustomerId",
                table: "RefundCustomerMoneyTransactions",
                column: "CustomerId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_RefundCustomerMoneyTransactions_ModifiedId",
                table: "RefundCustomerMoneyTransactions",
                column: "ModifiedId");

            // Index on ClientId for return lines.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoiceItems_ClientId",
                table: "ReturnedPurchaseInvoiceItems",
                column: "ClientId");

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoiceItems_CreatedId",
                table: "ReturnedPurchaseInvoiceItems",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoiceItems_ModifiedId",
                table: "ReturnedPurchaseInvoiceItems",
                column: "ModifiedId");

            // This index is not unique, so one invoice line can be returned across several return
            // lines.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoiceItems_PurchaseInvoiceItemId",
                table: "ReturnedPurchaseInvoiceItems",
                column: "PurchaseInvoiceItemId");

            // Index for loading one return's lines.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoiceItems_ReturnedPurchaseInvoiceId",
                table: "ReturnedPurchaseInvoiceItems",
                column: "ReturnedPurchaseInvoiceId");

            // Index on ClientId for returns.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoices_ClientId",
                table: "ReturnedPurchaseInvoices",
                column: "ClientId");

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoices_CreatedId",
                table: "ReturnedPurchaseInvoices",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoices_ModifiedId",
                table: "ReturnedPurchaseInvoices",
                column: "ModifiedId");

            // This index is not unique, so an invoice may have several returns.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPurchaseInvoices_PurchaseInvoiceId",
                table: "ReturnedPurchaseInvoices",
                column: "PurchaseInvoiceId");

            // Index on ClientId for shipment costs.
            migrationBuilder.CreateIndex(
                name: "IX_ShipmentCosts_ClientId",
                table: "ShipmentCosts",
                column: "ClientId");

            // Each client's shipment cost codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_ShipmentCosts_Code_ClientId",
                table: "ShipmentCosts",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_ShipmentCosts_CreatedId",
                table: "ShipmentCosts",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_ShipmentCosts_ModifiedId",
                table: "ShipmentCosts",
                column: "ModifiedId");

            // Index for listing a country's states.
            migrationBuilder.CreateIndex(
                name: "IX_States_CountryId",
                table: "States",
                column: "CountryId");

            // Index backing the Mangers creator link on states.
            migrationBuilder.CreateIndex(
                name: "IX_States_CreatedId",
                table: "States",
                column: "CreatedId");

            // Index backing the Mangers modifier link on states.
            migrationBuilder.CreateIndex(
                name: "IX_States_ModifiedId",
                table: "States",
                column: "ModifiedId");

            // Index on ClientId for classifications.
            migrationBuilder.CreateIndex(
                name: "IX_StockDocumentClassifications_ClientId",
                table: "StockDocumentClassifications",
                column: "ClientId");

            // Each client's classification codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_StockDocumentClassifications_Code_ClientId",
                table: "StockDocumentClassifications",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_StockDocumentClassifications_CreatedId",
                table: "StockDocumentClassifications",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_StockDocumentClassifications_ModifiedId",
                table: "StockDocumentClassifications",
                column: "ModifiedId");

            // Index for the shared type link on classifications.
            migrationBuilder.CreateIndex(
                name: "IX_StockDocumentClassifications_StockDocumentClassificationTypeId",
                table: "StockDocumentClassifications",
                column: "StockDocumentClassificationTypeId");

            // Index on ClientId for incoming lines.
            migrationBuilder.CreateIndex(
                name: "IX_StockIncomingItems_ClientId",
                table: "StockIncomingItems",
                column: "ClientId");

            // Each client's incoming line codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_StockIncomingItems_Code_ClientId",
                table: "StockIncomingItems",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_StockIncomingItems_CreatedId",
                table: "StockIncomingItems",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_StockIncomingItems_ModifiedId",
                table: "StockIncomingItems",
                column: "ModifiedId");

            // Index for the product link on incoming lines.
            migrationBuilder.CreateIndex(
                name: "IX_StockIncomingItems_ProductId",
                table: "StockIncomingItems",
                column: "ProductId");

            // Index for the product-unit link on incoming lines.
            migrationBuilder.CreateIndex(
                name: "IX_StockIncomingItems_ProductUnitId",
                table: "StockIncomingItems",
                column: "ProductUnitId");

            // Index for loading one incoming document's lines.
            migrationBuilder.CreateIndex(
                name: "IX_StockIncomingItems_StockIncomingId",
                table: "StockIncomingItems",
                column: "StockIncomingId");

            // Index on ClientId for incoming documents.
            migrationBuilder.CreateIndex(
                name: "IX_StockIncomings_ClientId",
                table: "StockIncomings",
                column: "ClientId");

            // Index for listing a stock's incoming documents.
            migrationBuilder.CreateIndex(
                name: "IX_StockIncomings_ClientStockId",
                table: "StockIncomings",
                column: "ClientStockId");

            // Each client's incoming document codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_StockIncomings_Code_ClientId",
                table: "StockIncomings",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_StockIncomings_CreatedId",
                table: "StockIncomings",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_StockIncomings_ModifiedId",
                table: "StockIncomings",
                column: "ModifiedId");

            // Index for the optional classification link.
            migrationBuilder.CreateIndex(
                name: "IX_StockIncomings_StockDocumentClassificationId",
                table: "StockIncomings",
                column: "StockDocumentClassificationId");

            // Index on ClientId for outgoing lines.
            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomingItems_ClientId",
                table: "StockOutcomingItems",
                column: "ClientId");

            // Each client's outgoing line codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomingItems_Code_ClientId",
                table: "StockOutcomingItems",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomingItems_CreatedId",
                table: "StockOutcomingItems",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomingItems_ModifiedId",
                table: "StockOutcomingItems",
                column: "ModifiedId");

            // Index for the product link on outgoing lines.
            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomingItems_ProductId",
                table: "StockOutcomingItems",
                column: "ProductId");

            // Index for the product-unit link on outgoing lines.
            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomingItems_ProductUnitId",
                table: "StockOutcomingItems",
                column: "ProductUnitId");

            // Index for loading one outgoing document's lines.
            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomingItems_StockOutcomingId",
                table: "StockOutcomingItems",
                column: "StockOutcomingId");

            // Index on ClientId for outgoing documents.
            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomings_ClientId",
                table: "StockOutcomings",
                column: "ClientId");

            // Index for listing a stock's outgoing documents.
            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomings_ClientStockId",
                table: "StockOutcomings",
                column: "ClientStockId");

            // Each client's outgoing document codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomings_Code_ClientId",
                table: "StockOutcomings",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomings_CreatedId",
                table: "StockOutcomings",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomings_ModifiedId",
                table: "StockOutcomings",
                column: "ModifiedId");

            // Index for the optional classification link.
            migrationBuilder.CreateIndex(
                name: "IX_StockOutcomings_StockDocumentClassificationId",
                table: "StockOutcomings",
                column: "StockDocumentClassificationId");

            // Index on ClientId for transfer lines.
            migrationBuilder.CreateIndex(
                name: "IX_StockTransferItems_ClientId",
                table: "StockTransferItems",
                column: "ClientId");

            // Each client's transfer line codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_StockTransferItems_Code_ClientId",
                table: "StockTransferItems",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_StockTransferItems_CreatedId",
                table: "StockTransferItems",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_StockTransferItems_ModifiedId",
                table: "StockTransferItems",
                column: "ModifiedId");

            // Index for the product link on transfer lines.
            migrationBuilder.CreateIndex(
                name: "IX_StockTransferItems_ProductId",
                table: "StockTransferItems",
                column: "ProductId");

            // Index for the product-unit link on transfer lines.
            migrationBuilder.CreateIndex(
                name: "IX_StockTransferItems_ProductUnitId",
                table: "StockTransferItems",
                column: "ProductUnitId");

            // Index for loading one transfer's lines.
            migrationBuilder.CreateIndex(
                name: "IX_StockTransferItems_StockTransferId",
                table: "StockTransferItems",
                column: "StockTransferId");

            // Index on ClientId for transfers.
            migrationBuilder.CreateIndex(
                name: "IX_StockTransfers_ClientId",
                table: "StockTransfers",
                column: "ClientId");

            // Each client's transfer codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_StockTransfers_Code_ClientId",
                table: "StockTransfers",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_StockTransfers_CreatedId",
                table: "StockTransfers",
                column: "CreatedId");

            // Index for finding transfers out of a stock.
            migrationBuilder.CreateIndex(
                name: "IX_StockTransfers_FromClientStockId",
                table: "StockTransfers",
                column: "FromClientStockId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_StockTransfers_ModifiedId",
                table: "StockTransfers",
                column: "ModifiedId");

            // Index for finding transfers into a stock, kept separate from the source index
            // because the two links are checked independently.
            migrationBuilder.CreateIndex(
                name: "IX_StockTransfers_ToClientStockId",
                table: "StockTransfers",
                column: "ToClientStockId");

            // Index for the bank link on supplier checks.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierBankChecks_ClientBankId",
                table: "SupplierBankChecks",
                column: "ClientBankId");

            // Index for the branch link on supplier checks.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierBankChecks_ClientBranchId",
                table: "SupplierBankChecks",
                column: "ClientBranchId");

            // Index on ClientId for supplier checks.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierBankChecks_ClientId",
                table: "SupplierBankChecks",
                column: "ClientId");

            // Index for the locker link on supplier checks.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierBankChecks_ClientLockerId",
                table: "SupplierBankChecks",
                column: "ClientLockerId");

            // Because the column is NOT NULL, this plain unique index allows one supplier check
            // per money transaction.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierBankChecks_ClientMoneyTransactionId",
                table: "SupplierBankChecks",
                column: "ClientMoneyTransactionId",
                unique: true);

            // Each client's supplier check codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierBankChecks_Code_ClientId",
                table: "SupplierBankChecks",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierBankChecks_CreatedId",
                table: "SupplierBankChecks",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierBankChecks_ModifiedId",
                table: "SupplierBankChecks",
                column: "ModifiedId");

            // Index for listing a supplier's checks.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierBankChecks_SupplierId",
                table: "SupplierBankChecks",
                column: "SupplierId");

            // Index on ClientId for supplier companies.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierCompanies_ClientId",
                table: "SupplierCompanies",
                column: "ClientId");

            // Each client's supplier company codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierCompanies_Code_ClientId",
                table: "SupplierCompanies",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index for the optional country link on supplier companies.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierCompanies_CountryId",
                table: "SupplierCompanies",
                column: "CountryId");

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierCompanies_CreatedId",
                table: "SupplierCompanies",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierCompanies_ModifiedId",
                table: "SupplierCompanies",
                column: "ModifiedId");

            // Index for the optional state link on supplier companies.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierCompanies_StateId",
                table: "SupplierCompanies",
                column: "StateId");

            // Index for the optional town link on supplier companies.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierCompanies_TownId",
                table: "SupplierCompanies",
                column: "TownId");

            // Index for the optional township link on supplier companies.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierCompanies_TownshipId",
                table: "SupplierCompanies",
                column: "TownshipId");

            // Index for the branch link on supplier transactions.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_ClientBranchId",
                table: "SupplierMoneyTransactions",
                column: "ClientBranchId");

            // Index on ClientId for supplier transactions.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_ClientId",
                table: "SupplierMoneyTransactions",
                column: "ClientId");

            // Index for the optional locker link on supplier transactions.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_ClientLockerId",
                table: "SupplierMoneyTransactions",
                column: "ClientLockerId");

            // Filtered unique index: when set, a money transaction backs at most one supplier
            // transaction, while rows without one keep NULL freely.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_ClientMoneyTransactionId",
                table: "SupplierMoneyTransactions",
                column: "ClientMoneyTransactionId",
                unique: true,
                filter: "[ClientMoneyTransactionId] IS NOT NULL");

            // Each client's supplier transaction codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_Code_ClientId",
                table: "SupplierMoneyTransactions",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_CreatedId",
                table: "SupplierMoneyTransactions",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_ModifiedId",
                table: "SupplierMoneyTransactions",
                column: "ModifiedId");

            // This index is not unique, so an invoice can have several supplier transactions.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_PurchaseInvoiceId",
                table: "SupplierMoneyTransactions",
                column: "PurchaseInvoiceId");

            // This index is not unique, so a returned invoice can have several supplier
            // transactions.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_ReturnedPurchaseInvoiceId",
                table: "SupplierMoneyTransactions",
                column: "ReturnedPurchaseInvoiceId");

            // Index for listing a supplier's money movements.
            migrationBuilder.CreateIndex(
                name: "IX_SupplierMoneyTransactions_SupplierId",
                table: "SupplierMoneyTransactions",
                column: "SupplierId");

            // Index on ClientId for suppliers.
            migrationBuilder.CreateIndex(
                name: "IX_Suppliers_ClientId",
                table: "Suppliers",
                column: "ClientId");

            // Each client's supplier codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_Suppliers_Code_ClientId",
                table: "Suppliers",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_Suppliers_CreatedId",
                table: "Suppliers",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_Suppliers_ModifiedId",
                table: "Suppliers",
                column: "ModifiedId");

            // Index for listing a company's suppliers.
            migrationBuilder.CreateIndex(
                name: "IX_Suppliers_SupplierCompanyId",
                table: "Suppliers",
                column: "SupplierCompanyId");

            // Index backing the Mangers creator link on towns.
            migrationBuilder.CreateIndex(
                name: "IX_Towns_CreatedId",
                table: "Towns",
                column: "CreatedId");

            // Index backing the Mangers modifier link on towns.
            migrationBuilder.CreateIndex(
                name: "IX_Towns_ModifiedId",
                table: "Towns",
                column: "ModifiedId");

            // Index for listing a state's towns.
            migrationBuilder.CreateIndex(
                name: "IX_Towns_StateId",
                table: "Towns",
                column: "StateId");

            // Index backing the Mangers creator link on townships.
            migrationBuilder.CreateIndex(
                name: "IX_Townships_CreatedId",
                table: "Townships",
                column: "CreatedId");

            // Index backing the Mangers modifier link on townships.
            migrationBuilder.CreateIndex(
                name: "IX_Townships_ModifiedId",
                table: "Townships",
                column: "ModifiedId");

            // Index for listing a town's townships.
            migrationBuilder.CreateIndex(
                name: "IX_Townships_TownId",
                table: "Townships",
                column: "TownId");

            // Index on ClientId for units.
            migrationBuilder.CreateIndex(
                name: "IX_Units_ClientId",
                table: "Units",
                column: "ClientId");

            // Each client's unit codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_Units_Code_ClientId",
                table: "Units",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_Units_CreatedId",
                table: "Units",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_Units_ModifiedId",
                table: "Units",
                column: "ModifiedId");

            // Index on ClientId for workers.
            migrationBuilder.CreateIndex(
                name: "IX_Workers_ClientId",
                table: "Workers",
                column: "ClientId");

            // Each client's worker codes are distinct.
            migrationBuilder.CreateIndex(
                name: "IX_Workers_Code_ClientId",
                table: "Workers",
                columns: new[] { "Code", "ClientId" },
                unique: true);

            // Index backing the ClientUsers creator link.
            migrationBuilder.CreateIndex(
                name: "IX_Workers_CreatedId",
                table: "Workers",
                column: "CreatedId");

            // Index backing the ClientUsers modifier link.
            migrationBuilder.CreateIndex(
                name: "IX_Workers_ModifiedId",
                table: "Workers",
                column: "ModifiedId");

            // The view returns one row per product. The LEFT JOIN keeps products with no category,
            // giving them an empty ProductCategory name and a NULL ProductCategoryCode. UnitsCount
            // counts the product's ProductUnits rows and is 0 when it has none. Vat takes the
            // product's own value, falls back to the category's and is cast to float: p.Vat NULL
            // with c.Vat 14 gives 14, p.Vat 5 gives 5, and both NULL gives NULL. The view must run
            // after both tables exist, and renaming or dropping any column it selects breaks it.
            migrationBuilder.Sql(@"CREATE VIEW SV_ProductWithVat AS
SELECT p.ProductId, p.Name, p.ProductCategoryId, p.Code, p.ClientId, p.HasExpirationDate, p.IsLock, p.BarCode,
    COALESCE(c.Name, '') AS ProductCategory, c.Code AS ProductCategoryCode,
    (SELECT COUNT(*) FROM ProductUnits u WHERE u.ProductId = p.ProductId) AS UnitsCount,
    CAST(COALESCE(p.Vat, c.Vat) AS float) AS Vat
FROM Products p
LEFT JOIN ProductCategories c ON c.ProductCategoryId = p.ProductCategoryId");

            // The same replacements as CustomDBFunction.ReplaceAndLower, in the same order.
            migrationBuilder.Sql(@"CREATE FUNCTION dbo.FN_ShadowText(@input nvarchar(max))
RETURNS nvarchar(max)
AS
BEGIN
    IF @input IS NULL RETURN NULL;
    DECLARE @text nvarchar(max) = LOWER(@input);
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N' ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'أ', N'ا');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'آ', N'ا');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'إ', N'ا');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ة', N'ه');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'َ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ً', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ُ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ٌ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'‘', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'×', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'؛', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'<', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'>', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ِ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ٍ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N']', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'[', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'،', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'~', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ْ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'’', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ّ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'َّ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ًّ', N'');
    SET @text = REPLACE(@text COLLATE Latin1_General_100_BIN2, N'ٰ', N'');
    RETURN @text;
END");
        }
    }
}

/*
 * Describes, for EF Core and the Pomelo MySQL provider, the whole relational model of the
 * distribution database: every table, column type, key, index, foreign key with its delete rule,
 * and the seeded roles, permissions and role-permission grants. EF Core's migration tooling builds
 * a model from this snapshot and compares it with the model from the current context; the
 * difference becomes the next migration, and this class is then rewritten to match. BuildModel
 * works in two passes over the same entity names: first columns, keys, indexes and seed rows per
 * table, then relationships and navigations, with Item's Conversions collection named last.
 * Editing this class by hand changes what the next comparison produces.
 */
using System;
using Distribution.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage.Internal;

#nullable disable

namespace Distribution.Migrations
{
    [DbContext(typeof(AppDBContext))]
    partial class AppDBContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// EF Core calls this with an empty ModelBuilder and treats everything added here as the
        /// recorded schema. Entity types are addressed by their full name as a string, not by CLR
        /// type, so the snapshot describes tables and columns without depending on the model
        /// classes compiling in their current form. Calling Entity again with a name already used
        /// reopens that entity's configuration rather than creating a second one, which is what
        /// lets the relationship pass further down add to entities whose columns were defined
        /// earlier.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // ProductVersion records the EF Core release that produced this model.
            // Relational:MaxIdentifierLength 64 matches MySQL's limit on identifier length; EF
            // shortens any generated key, index or foreign key constraint name that would be
            // longer than 64 characters, so names built from long table and column names may not
            // follow the usual pattern exactly.
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Sets the model-wide value-generation strategy to MySQL AUTO_INCREMENT, which Pomelo
            // applies only to integer-typed keys. Every key column in this model is a Guid stored
            // as char(36), so no column ends up with AUTO_INCREMENT; Guid keys marked
            // ValueGeneratedOnAdd are instead given a value by EF on the client when the entity is
            // added, before the INSERT is sent.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Brand rows hold a Guid key, a creation time, an optional integer id from the
            // external ERP, an active flag and a required name. Brand has no foreign keys of its
            // own; Item refers to it through the optional FK_BrandId set up in the relationship
            // pass.
            modelBuilder.Entity("Distribution.Models.Brand", b =>
                {
                    // char(36) holds the Guid in its 36-character text form, 32 hex digits plus 4
                    // hyphens. ValueGeneratedOnAdd means EF fills in the value when an entity is
                    // added without a key, so callers normally leave Id unset; a value they set
                    // explicitly is inserted as given.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    // datetime(6) keeps six fractional-second digits, one fewer than the
                    // 100-nanosecond ticks of a .NET DateTime, so a value such as 10:15:30.1234567
                    // comes back without its seventh digit and will not compare equal to the
                    // in-memory original. The column stores no time zone, and no default is
                    // configured, so the stored value is whatever the entity carries at insert.
                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    // Nullable int, so a brand created locally can exist with no ERP counterpart.
                    // There is no index and no uniqueness on this column, so the database accepts
                    // two brands carrying the same ERP id, and a lookup by this value reads the
                    // whole table.
                    b.Property<int?>("ExternalErpId")
                        .HasColumnType("int");

                    // bool maps to tinyint(1), MySQL's conventional boolean column, holding 0 for
                    // false and 1 for true. Nothing in the schema filters inactive rows; any
                    // hiding of inactive brands happens in queries.
                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    // IsRequired makes the column NOT NULL. With no maximum length configured,
                    // Pomelo chooses longtext, and MySQL cannot build an ordinary index on a text
                    // column without a prefix length, so making Name indexed or unique would also
                    // need a length on the property.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // Single-column primary key on Id; by EF's naming convention the constraint is
                    // PK_Brands.
                    b.HasKey("Id");

                    // The table name is given explicitly, so the MySQL table is Brands whatever
                    // the class or DbSet is called; on servers where table names are
                    // case-sensitive, raw SQL must use exactly this casing.
                    b.ToTable("Brands");
                });

            // Categories have the same columns as Brand plus AllowCustomerReturn. Category is the
            // required parent of both Item and SubCategory with cascade delete on each link, so
            // deleting a category removes its subcategories and every item filed under it, and
            // through those items their order lines, stock balances, stock movements and unit
            // conversions.
            modelBuilder.Entity("Distribution.Models.Category", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    // Non-nullable flag stored as tinyint(1); the schema gives it no default and
                    // no relation to any other column, so its value is whatever the entity holds
                    // when saved.
                    b.Property<bool>("AllowCustomerReturn")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    // Same nullable ERP id as on Brand, in a separate column per table; nothing in
                    // the schema ties a category's ERP id to a brand's, and the same number may
                    // appear in both tables.
                    b.Property<int?>("ExternalErpId")
                        .HasColumnType("int");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("Categories");
                });

            // Each delivery run ties one route to one vehicle, both required, and records integer
            // meter readings at start and end. The two foreign key columns are declared here as
            // plain Guids with indexes; the constraints and their cascade rules are added in the
            // relationship pass.
            modelBuilder.Entity("Distribution.Models.DeliveryRun", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    // Non-nullable, so a run cannot exist without a route. The index declared for
                    // this column serves both the foreign key, which InnoDB requires to be
                    // indexed, and queries that list runs by route.
                    b.Property<Guid>("FK_RouteId")
                        .HasColumnType("char(36)");

                    // Required as well; the referenced vehicle row must already exist when the run
                    // is inserted, since InnoDB checks the constraint at that moment.
                    b.Property<Guid>("FK_VehicleId")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    // Meterend and Meterstart are int columns, so readings are whole numbers
                    // between -2,147,483,648 and 2,147,483,647; a fractional reading cannot be
                    // stored and would have to be rounded by the caller first.
                    b.Property<int>("Meterend")
                        .HasColumnType("int");

                    b.Property<int>("Meterstart")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // EF names this index IX_DeliveryRuns_FK_RouteId, which is 26 characters: IX_
                    // (3) plus DeliveryRuns (12), an underscore (1) and FK_RouteId (10), well
                    // inside the 64-character limit set at the top.
                    b.HasIndex("FK_RouteId");

                    b.HasIndex("FK_VehicleId");

                    b.ToTable("DeliveryRuns");
                });

            // Items are the hub of the catalogue and stock tables: each needs a base unit of
            // measure and a category, may have a brand and a subcategory, and is referenced by
            // order lines, stock balances, stock movements and unit conversions. Sku and Name are
            // required; price, description and the ERP and sync fields are optional or plain
            // values with no rule linking them.
            modelBuilder.Entity("Distribution.Models.Item", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    // No IsRequired here, and the file disables nullable reference checking, so
                    // this longtext column is nullable and an item saved without a description
                    // stores SQL NULL.
                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    // Named ExternalErpItemId, while Brand, Category, SubCategory and Uom use
                    // ExternalErpId; queries against items must use this exact column name.
                    b.Property<int?>("ExternalErpItemId")
                        .HasColumnType("int");

                    // Required Guid: every item has exactly one base unit. Conversions to other
                    // units are held in UomConversions, one row per item and unit pair, not on
                    // this row.
                    b.Property<Guid>("FK_BaseUomId")
                        .HasColumnType("char(36)");

                    // Guid? makes the brand link optional; EF treats the relationship as optional
                    // and, as configured in the relationship pass, gives it no cascade.
                    b.Property<Guid?>("FK_BrandId")
                        .HasColumnType("char(36)");

                    // Required, unlike the brand and subcategory links; an item always has a
                    // category even when FK_SubCategoryId is null.
                    b.Property<Guid>("FK_CategoryId")
                        .HasColumnType("char(36)");

                    // Optional, like the brand. The schema does not compare the subcategory's own
                    // FK_CategoryId with this item's FK_CategoryId, so keeping an item's
                    // subcategory inside its category is left to application code.
                    b.Property<Guid?>("FK_SubCategoryId")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    // Nullable, unlike CreatedAt, so an item row can exist without ever having
                    // this time set.
                    b.Property<DateTime?>("LastSyncedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // decimal(65,30) is Pomelo's mapping for a decimal with no precision
                    // configured: 65 digits in total, 30 after the point, leaving 35 before it. A
                    // .NET decimal carries only 28 or 29 significant digits, so the CLR type, not
                    // the column, bounds what the application can write; null stores no price.
                    b.Property<decimal?>("SalePrice")
                        .HasColumnType("decimal(65,30)");

                    // Required but neither indexed nor unique, so the database accepts two items
                    // with the same SKU; as longtext it could only be indexed with a prefix
                    // length.
                    b.Property<string>("Sku")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // Stored as a plain int; the snapshot records only the number, so the meaning
                    // of each value lives in the code that reads it, and renumbering those values
                    // would change what existing rows mean without producing any migration.
                    b.Property<int>("SyncSource")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // One non-unique index per foreign key column, four in all, each also backing
                    // its constraint; any number of items may share a base unit, brand, category
                    // or subcategory.
                    b.HasIndex("FK_BaseUomId");

                    b.HasIndex("FK_BrandId");

                    b.HasIndex("FK_CategoryId");

                    b.HasIndex("FK_SubCategoryId");

                    b.ToTable("Items");
                });

            // An order belongs to exactly one store and carries its own order date, total and
            // active flag; its lines live in OrderItems.
            modelBuilder.Entity("Distribution.Models.Order", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    // The order's only foreign key; an order reaches its route and region only
                    // through its store.
                    b.Property<Guid>("FK_StoreId")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    // OrderDate is separate from CreatedAt, so an order can be dated differently
                    // from the moment its row was inserted; both are non-nullable datetime(6).
                    b.Property<DateTime>("OrderDate")
                        .HasColumnType("datetime(6)");

                    // TotalAmount is a stored column, not computed: the schema keeps no link
                    // between it and the order's lines. With lines of 3 × 2.50 and 1 × 4.00 the
                    // total is 11.50 only if the code that writes the lines also writes 11.50
                    // here.
                    b.Property<decimal>("TotalAmount")
                        .HasColumnType("decimal(65,30)");

                    b.HasKey("Id");

                    // Backs the foreign key and queries for one store's orders; there is no index
                    // on OrderDate, so date-range queries across all orders read the whole table.
                    b.HasIndex("FK_StoreId");

                    b.ToTable("Orders");
                });

            // Order lines, one row per item per order, with quantity, unit price and an active
            // flag. There is no generated key; the primary key is the pair of foreign key columns
            // declared first.
            modelBuilder.Entity("Distribution.Models.OrderItem", b =>
                {
                    // Neither key column has ValueGeneratedOnAdd, so both must hold their final
                    // values before the line is saved, which EF does when the line is attached to
                    // a tracked order and item.
                    b.Property<Guid>("FK_OrderId")
                        .HasColumnType("char(36)");

                    b.Property<Guid>("FK_ItemId")
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    // Id here is an ordinary column, not part of the key and without
                    // ValueGeneratedOnAdd, so EF never fills it in; whatever the code assigns is
                    // stored, and nothing makes it unique.
                    b.Property<Guid>("Id")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    // Whole-unit int quantity, whereas StockBalance and StockMovement keep decimal
                    // quantities.
                    b.Property<int>("Quantity")
                        .HasColumnType("int");

                    // The price is stored on the line rather than read from Item.SalePrice, so a
                    // line keeps the price it was written with after the item's SalePrice changes.
                    b.Property<decimal>("UnitPrice")
                        .HasColumnType("decimal(65,30)");

                    // Composite primary key (FK_OrderId, FK_ItemId): one item can appear on only
                    // one line of a given order. Adding item X twice to order A fails with a
                    // duplicate-key error on the second insert, so a further quantity of X must be
                    // merged into the existing line. FK_OrderId leads, so the key's own index
                    // serves lookups by order.
                    b.HasKey("FK_OrderId", "FK_ItemId");

                    // Only FK_ItemId needs its own index; FK_OrderId already has one as the
                    // leading column of the primary key, which InnoDB uses for that foreign key.
                    // This index serves lookups of every line that sold a given item.
                    b.HasIndex("FK_ItemId");

                    b.ToTable("OrderItems");
                });

            // Catalogue of permission codes, each with a required description, seeded with fixed
            // ids. No unique index is declared on Code, so the database itself would accept a
            // duplicate code.
            modelBuilder.Entity("Distribution.Models.Permission", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    // Codes follow an area.action form such as orders.view. The column is longtext
                    // with no index, so looking up a permission by code reads the table, which
                    // holds 38 seeded rows.
                    b.Property<string>("Code")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // Seed rows give CreatedAt a fixed literal with DateTimeKind.Unspecified. Seed
                    // data is compared value by value between snapshot and model, so a seed value
                    // computed at run time, such as the current clock, would differ on every
                    // comparison and add an UpdateData step to each new migration.
                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    // Required text. There are no separate brand or UOM permissions; the items.*
                    // descriptions name items, brands and UOMs together, and the categories
                    // create, update and delete descriptions cover subcategories too.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // Every seeded permission is active. Editing a seeded value in the model,
                    // rather than updating the row at run time, makes the next migration rewrite
                    // that row to match.
                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("Permissions");

                    // Thirty-eight seed rows with ids ending 001 to 038, grouped per area in view,
                    // create, update, delete order: regions 1–4, routes 5–8, vehicles 9–12, stores
                    // 13–16, warehouses 17–20, orders 21–24, items 31–34, categories 35–38. Users
                    // take six ids, 25–30: view, create, update, deactivate, assign_role,
                    // assign_scope. EF needs explicit key values for seed data and matches rows by
                    // them; the RolePermissions seed refers to these ids, so changing one here
                    // needs the matching change there.
                    b.HasData(
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000001"),
                            Code = "regions.view",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "View regions",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000002"),
                            Code = "regions.create",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Create regions",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000003"),
                            Code = "regions.update",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Update regions",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000004"),
                            Code = "regions.delete",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Delete regions",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000005"),
                            Code = "routes.view",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "View routes",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000006"),
                            Code = "routes.create",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Create routes",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000007"),
                            Code = "routes.update",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Update routes",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000008"),
                            Code = "routes.delete",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Delete routes",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000009"),
                            Code = "vehicles.view",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "View vehicles",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000010"),
                            Code = "vehicles.create",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Create vehicles",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000011"),
                            Code = "vehicles.update",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Update vehicles",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000012"),
                            Code = "vehicles.delete",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Delete vehicles",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000013"),
                            Code = "stores.view",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "View stores",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000014"),
                            Code = "stores.create",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Create stores",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000015"),
                            Code = "stores.update",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Update stores",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000016"),
                            Code = "stores.delete",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Delete stores",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000017"),
                            Code = "warehouses.view",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "View warehouses",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000018"),
                            Code = "warehouses.create",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Create warehouses",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000019"),
                            Code = "warehouses.update",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Update warehouses",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000020"),
                            Code = "warehouses.delete",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Delete warehouses",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000021"),
                            Code = "orders.view",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "View orders",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000022"),
                            Code = "orders.create",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Create orders",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000023"),
                            Code = "orders.update",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Update orders",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000024"),
                            Code = "orders.delete",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Delete orders",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000025"),
                            Code = "users.view",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "View users",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000026"),
                            Code = "users.create",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Create users",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000027"),
                            Code = "users.update",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Update users",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000028"),
                            Code = "users.deactivate",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Deactivate users",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000029"),
                            Code = "users.assign_role",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Assign a role to a user",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000030"),
                            Code = "users.assign_scope",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Assign region/route/store scope to a user",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000031"),
                            Code = "items.view",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "View items, brands and UOMs",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000032"),
                            Code = "items.create",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Create items, brands and UOMs",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000033"),
                            Code = "items.update",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Update items, brands and UOMs",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000034"),
                            Code = "items.delete",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Delete items, brands and UOMs",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000035"),
                            Code = "categories.view",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "View categories",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000036"),
                            Code = "categories.create",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Create categories and subcategories",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000037"),
                            Code = "categories.update",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Update categories and subcategories",
                            IsActive = true
                        },
                        new
                        {
                            Id = new Guid("20000000-0000-0000-0000-000000000038"),
                            Code = "categories.delete",
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Description = "Delete categories and subcategories",
                            IsActive = true
                        });
                });

            // Regions are the top of the location chain Region → Route → Store, each link required
            // with cascade delete. Deleting one region therefore removes its routes, their stores,
            // those stores' orders and order lines, the delivery runs on its routes, and the user
            // scope rows pointing at any of them.
            modelBuilder.Entity("Distribution.Models.Region", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("Regions");
                });

            // Roles with an integer Level. Role is the required parent of users and of
            // role-permission grants, both with cascade delete, so deleting a role deletes every
            // user holding it and all of that role's grants.
            modelBuilder.Entity("Distribution.Models.Role", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    // Plain int with no uniqueness, so two roles could share a level. The seeded
                    // levels run 10 to 60 in steps of 10, so a level such as 25 fits between
                    // Supervisor at 20 and AreaManager at 30 without renumbering existing rows.
                    b.Property<int>("Level")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("Roles");

                    // Six seeded roles with ids ending 001 to 006, in rising Level order: SalesRep
                    // 10, Supervisor 20, AreaManager 30, AreaSupervisor 40, RegionalManager 50,
                    // RegionalAgency 60. Seeded grants and users' FK_RoleId refer to these ids, so
                    // an id here cannot change without changing every row that points at it.
                    b.HasData(
                        new
                        {
                            Id = new Guid("10000000-0000-0000-0000-000000000001"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            IsActive = true,
                            Level = 10,
                            Name = "SalesRep"
                        },
                        new
                        {
                            Id = new Guid("10000000-0000-0000-0000-000000000002"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            IsActive = true,
                            Level = 20,
                            Name = "Supervisor"
                        },
                        new
                        {
                            Id = new Guid("10000000-0000-0000-0000-000000000003"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            IsActive = true,
                            Level = 30,
                            Name = "AreaManager"
                        },
                        new
                        {
                            Id = new Guid("10000000-0000-0000-0000-000000000004"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            IsActive = true,
                            Level = 40,
                            Name = "AreaSupervisor"
                        },
                        new
                        {
                            Id = new Guid("10000000-0000-0000-0000-000000000005"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            IsActive = true,
                            Level = 50,
                            Name = "RegionalManager"
                        },
                        new
                        {
                            Id = new Guid("10000000-0000-0000-0000-000000000006"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            IsActive = true,
                            Level = 60,
                            Name = "RegionalAgency"
                        });
                });

            // Join table between roles and permissions. The seeded grants nest by Level: each
            // role's set contains every permission of the role one level below it. Counts are
            // SalesRep 7, Supervisor 10, AreaManager 14, AreaSupervisor 20, RegionalManager 30 and
            // RegionalAgency 38, 119 rows in all, and RegionalAgency holds every seeded
            // permission.
            modelBuilder.Entity("Distribution.Models.RolePermission", b =>
                {
                    // Leading column of the composite key, so all grants of one role are found
                    // through the primary key's index.
                    b.Property<Guid>("FK_RoleId")
                        .HasColumnType("char(36)");

                    // Second key column; lookups by permission alone cannot use the primary key,
                    // so a separate index on this column is declared further down.
                    b.Property<Guid>("FK_PermissionId")
                        .HasColumnType("char(36)");

                    // Each grant carries its own creation time and active flag, so a grant can be
                    // switched off without deleting the row, while the composite key still stops
                    // the same pair from being added a second time.
                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    // As on OrderItem, Id is neither part of the key nor generated by EF; each
                    // seed row supplies its own literal value, and rows added at run time store
                    // only what the code assigns.
                    b.Property<Guid>("Id")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    // The pair (FK_RoleId, FK_PermissionId) identifies a grant, so one role cannot
                    // hold the same permission twice, and migrations match seed rows by this pair.
                    // For example, taking orders.delete (…024) away from Supervisor (…002) means
                    // removing the seed row keyed (…002, …024), which the next migration turns
                    // into a DeleteData step.
                    b.HasKey("FK_RoleId", "FK_PermissionId");

                    // Serves queries for the roles holding a given permission and backs the
                    // foreign key to Permissions.
                    b.HasIndex("FK_PermissionId");

                    b.ToTable("RolePermissions");

                    // SalesRep gets view on stores, routes, items and categories plus view, create
                    // and update on orders. Supervisor adds orders.delete, stores.create and
                    // stores.update. AreaManager adds vehicles.view, warehouses.view, items.create
                    // and items.update. AreaSupervisor adds routes.create, routes.update,
                    // items.delete and categories create, update and delete. RegionalManager adds
                    // regions.view, routes.delete, stores.delete, users.view and vehicles and
                    // warehouses create, update and delete. RegionalAgency adds regions create,
                    // update and delete and users create, update, deactivate, assign_role and
                    // assign_scope.
                    b.HasData(
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000001"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000021"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("85ef4e27-8643-9c43-71f6-da56f66a5c47"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000001"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000022"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("1e353909-d682-58f6-df5c-8e57fa2512c9"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000001"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000023"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("dfe4bb14-1047-219c-cabe-a2b49b105d86"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000001"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000013"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("0e0613fd-d62c-1e87-a5b6-8bd2c3697c2a"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000001"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000005"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("75737fa8-fed0-d97a-8c24-5716758a7222"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000001"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000031"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("7596f703-c6ab-316c-7c80-3f4e3daa174e"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000001"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000035"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("aa120c36-488e-34ba-e10a-2ac45e46e119"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000002"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000021"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("e4648655-7267-141e-51fa-f7d5fe3d2356"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000002"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000022"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("d427b9ea-2c9b-d93e-0843-02dfa1ae8887"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000002"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000023"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("e1f39dc4-6c33-45f4-8c23-3ad8ae5784a8"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000002"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000013"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("eb4ffa50-b09a-f0a5-1994-3fc2ae3a35d0"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000002"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000005"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("7ee233b9-3758-e005-7bb2-5ad1edf36e21"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000002"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000031"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("b7dee5e3-f329-95a5-75c1-d02c3e40e229"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000002"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000035"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("e5506b30-527d-08f9-6caa-8a45d3d02999"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000002"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000024"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("357c36de-9b6c-1c9a-4926-c18a9bccf0ca"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000002"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000014"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("5adb4d1a-eba8-16cb-8603-c3443d4ee8c8"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000002"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000015"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("23105bb1-ef1f-6e19-1a48-d62ccaec1db4"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000003"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000021"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("0dd5c943-3ace-0560-6fbc-54d8e37ce014"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000003"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000022"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("ca97fb3d-132c-d8a5-4ab8-f7b8fc60f5e5"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000003"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000023"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("5cee999e-1b77-cb87-5148-6a793af7c44e"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000003"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000013"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("680b582c-dbc9-cfde-f54b-58c3ad5a57b6"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000003"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000005"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("e9c8355a-26a9-4107-504e-d61722f9e7cd"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000003"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000031"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("7780d277-9597-84ff-1a1a-f63fc6b4d3cb"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000003"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000035"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("1e7fe1b6-5150-4b99-38ed-088d9495cfd8"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000003"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000024"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("73e00ce7-c124-4677-4369-1eb9876852c0"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000003"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000014"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("0b7d47cf-efd9-9589-682b-78df22062e5a"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000003"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000015"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("4aaa0f3d-4360-5f11-41c1-5257662428af"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000003"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000009"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("7fef12f3-6875-14bb-9554-0c9d82f02a37"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000003"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000017"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("38ea5531-a29d-a6bb-eebe-a18f3afe066d"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000003"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000032"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("8083c659-9506-0bd9-b793-3d6148ce9192"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000003"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000033"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("d49f086e-30f0-6ce8-ae96-4395d5e04472"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000021"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("5c00e972-a697-d71a-6545-1fd8618826cf"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000022"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("e9b6af8e-7947-7290-9c92-2d9b6239f395"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000023"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("db15215a-0a16-ef1f-5c82-6bb902a2b319"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000013"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("76f58da8-09f6-c4e2-01bd-ddd94809c1f5"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000005"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("c6d74049-3f46-88af-1067-c9ae133132f7"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000031"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("a701da28-aa75-3c1d-abdb-4317404f8df6"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000035"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("9afe507e-191e-bdee-0c5a-cfbcbf1efb3e"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000024"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("7b4f3482-b8bd-d348-e4c1-ae6dc93a3771"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000014"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("c99adad6-94e8-0d5b-3d35-086f393207fb"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000015"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("b22d4f78-7a21-da50-5351-553bdf06c9c2"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000009"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("dafe8f7e-e527-5863-5cde-92599c4ba9eb"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000017"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("3cb22998-b618-c13f-48cd-9e7416f324fc"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000032"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("2c025310-765f-7d07-ab9a-50524c13d1d3"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000033"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("7c392a13-1a57-0d85-dffa-2fb9e892abe9"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000006"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("29d71000-6715-de8a-a3af-814938d50dfb"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000007"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("f58f4242-af91-0b8d-5be5-4b07b4367e8c"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000034"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("97708eed-6ce4-7710-abde-01d00c0c879b"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000036"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("9c278616-4289-96fb-944d-b8f1495ccb00"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000037"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("d1dcef02-d4c3-caba-372f-dab82011e9c1"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000004"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000038"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("9cc36229-dfba-49b9-1d6e-8929546e894d"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000021"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("08de9913-8cfc-4ab4-2cb9-2bc9217fbb6e"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000022"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("f3c8f315-3b2f-f923-e3cd-f3e575010138"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000023"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("4d682c93-d6df-4214-436d-85f76a3ade93"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000024"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("4b2c3b3b-c27d-410c-c1fc-7e43e280242f"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000013"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("fcc6af61-cc43-066c-5634-2ddc24a8460d"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000014"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("2f994b6b-b055-28c2-2fb1-99a0076a0e3f"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000015"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("55e84a29-428d-bf95-d589-793ecd8bac6e"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000016"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("43ec940a-44d2-9c47-a37d-049f2cfb2615"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000005"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("d95e7d5a-b12c-12b8-fee9-39576c905fed"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000006"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("d97abb20-e53d-c970-d337-3764584874fa"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000007"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("a63446ad-14a9-6239-8791-0a1f86813903"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000008"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("7f9502a2-feb4-f0ef-cb71-a62d00570fd0"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000009"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("d1f4316a-72a0-66af-2a8a-1fdbdb4f8c3a"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000010"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("30e94e9b-c70c-2df3-0813-e99ce4511838"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000011"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("94f2f2ec-94b7-b768-76a4-9ee4256d95c1"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000012"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("7201efa2-f829-8035-6607-174214f8fdba"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000017"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("ee175c87-23bd-5529-ed18-6ce46985c6ed"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000018"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("2ae2eba4-4427-ab1e-cf03-e59a3925ef89"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000019"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("c88131d2-51b2-2bac-ad15-c7c130eb26f8"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000020"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("3a2ccc28-7416-388d-17f2-424d0520049f"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000001"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("3e3e6f06-72c8-42fa-f7e6-8feeaca36d60"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000025"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("1d227ae7-0eb9-c742-41df-3472718cb077"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000031"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("69f93a29-1df1-7b20-9d5c-94c264f8c4b8"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000032"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("070813f7-4053-2889-0d14-d0d5834208c2"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000033"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("0efa7259-aadb-0019-4be5-38d3f8f4cd54"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000034"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("9e60e7d7-8bd6-c1c7-4bf1-4de2c9dcb91c"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000035"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("5df82318-bc01-1947-09ef-60508e02b257"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000036"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("34f478f4-6c96-4b31-b68a-28c7942c0789"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000037"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("69598e0e-b7ad-477b-c587-7abf6189162d"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000005"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000038"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("b36fb2d4-43df-44f8-ff51-de6d88644c94"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000001"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("f64e20e2-f9ca-7ea5-42f4-c1256b0c0798"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000002"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("7b6765bc-1510-cfc6-55ae-ac689caf0dcc"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000003"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("d9e06d2d-82d6-84e8-e9ba-5406e9b4122d"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000004"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("b53e01bb-4e54-3270-87b1-0d54f947e09b"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000005"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("111b7d3c-3640-66e6-0757-b9fb67572943"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000006"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("7ee06ff0-8557-b5bd-02dc-c4ff99e76348"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000007"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("d20bcba0-a5af-de47-919d-a8645a828d27"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000008"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("b3ef35de-afc2-d80a-115f-77ba954f9586"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000009"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("d1b7e0a2-149f-b56b-8c63-bb8d10bfcc1e"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000010"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("51e06fd0-cd20-ceeb-04cc-7dc79388c4a1"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000011"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("25639115-7083-1324-c3bd-3ad90fcfa1a0"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000012"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("51011cb7-5753-14ad-280c-86a6bd33124f"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000013"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("51ce3fad-cdbc-cfad-6cf0-52b47ec3f200"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000014"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("4a080973-c23f-3d1b-9883-6b7e06025a77"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000015"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("3f78910a-76ee-f34b-52d3-af79d7f3b724"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000016"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("812cbb8d-e268-aad3-373e-42b8720f0f45"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000017"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("046cd13e-77f1-78c7-fa52-d49ea7fb9855"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000018"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("96f24adf-386d-14d0-46fe-a22ceff2f79b"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000019"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("9b5f23fb-2396-3f43-1d3e-97551eb4248d"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000020"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("30397d69-3b96-56e7-0ca1-1e612dfb64f1"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000021"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("91260fa1-3754-ad7e-10d8-2a8fd9b208ff"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000022"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("8b993e65-b066-198a-385d-602660ed85ac"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000023"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("248d6092-c2e5-5f8f-5ef0-cd60dc94cbc8"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000024"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("5f6e3c68-27d2-e00f-d5c9-4ce9e2b9587f"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000025"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("96a4ac9e-cfea-6391-8020-75b2980bf2a3"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000026"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("6eb59953-807d-aa61-29e3-1699c0aebda9"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000027"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("1095440c-ce52-235b-b95f-6b28c5d1b3a8"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000028"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("3a56ab5c-f0c5-a37b-0795-de061597628f"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000029"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("104ebcfb-ca82-3f95-d75e-35a943618176"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000030"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("ace990cf-6654-5e68-3dc8-1e62347e0946"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000031"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("bd209f90-6671-8ea0-eb20-aa151faec6a0"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000032"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("4cc32686-8391-0214-5747-db14f53c5b6f"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000033"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("26c6d86a-835d-6f0d-3730-66a46ea26b11"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000034"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("e8039d9c-a286-fb74-5abb-b5c6c67f243a"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000035"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("d9e038cb-bcff-cce1-5d34-b4e63a9ce694"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000036"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("343e71f0-da6b-2489-5571-f8d7c6378ee7"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000037"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("ac894328-a935-8e6e-8427-6c0f36ac75da"),
                            IsActive = true
                        },
                        new
                        {
                            FK_RoleId = new Guid("10000000-0000-0000-0000-000000000006"),
                            FK_PermissionId = new Guid("20000000-0000-0000-0000-000000000038"),
                            CreatedAt = new DateTime(2026, 8, 18, 0, 0, 0, 0, DateTimeKind.Unspecified),
                            Id = new Guid("1d6273d4-db6a-d70e-4b5f-98cb634d668a"),
                            IsActive = true
                        });
                });

            // A route belongs to one region and is the parent of stores, delivery runs and user
            // route scopes, all by cascade. It holds a name, free-text start and end points and a
            // decimal Length.
            modelBuilder.Entity("Distribution.Models.Route", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    // StartPoint and EndPoint are required free text, not coordinates or foreign
                    // keys, whereas Store keeps Latitude and Longitude as decimals.
                    b.Property<string>("EndPoint")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // Required; each route sits in exactly one region, and the region's deletion
                    // takes the route with it.
                    b.Property<Guid>("FK_RegionId")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    // decimal(65,30), like the money columns; nothing in the schema derives Length
                    // from the start and end points.
                    b.Property<decimal>("Length")
                        .HasColumnType("decimal(65,30)");

                    // Required but not unique, so two routes in the same region may share a name;
                    // the column has no index.
                    b.Property<string>("RouteName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("StartPoint")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("FK_RegionId");

                    b.ToTable("Routes");
                });

            // A table holding only a key, a creation time and an active flag, with no relationship
            // to any other table in this model.
            modelBuilder.Entity("Distribution.Models.SaleRoute", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("SaleRoutes");
                });

            // Current quantity of one item at one location. LocationId and LocationType together
            // name the location, but LocationId is a bare Guid with no foreign key, so the
            // database does not check it against any table. The table has UpdatedAt but no
            // CreatedAt or IsActive.
            modelBuilder.Entity("Distribution.Models.StockBalance", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    // Required link to Item and the leading column of the unique index declared
                    // for this table.
                    b.Property<Guid>("FK_ItemId")
                        .HasColumnType("char(36)");

                    // Non-nullable Guid with no relationship; deleting whatever row it names
                    // leaves this balance in place.
                    b.Property<Guid>("LocationId")
                        .HasColumnType("char(36)");

                    // Only the integer is stored, and it is not part of the unique index, so it
                    // does not separate balances that share a LocationId.
                    b.Property<int>("LocationType")
                        .HasColumnType("int");

                    // A concurrency token: EF adds the Quantity it originally read to the WHERE
                    // clause of every UPDATE and DELETE of this row. If process A reads 10,
                    // process B saves 7, and A then saves 12, A's UPDATE matches no row because
                    // Quantity is no longer 10, and SaveChanges throws
                    // DbUpdateConcurrencyException instead of overwriting B; the caller has to
                    // reload and reapply its change.
                    b.Property<decimal>("Quantity")
                        .IsConcurrencyToken()
                        .HasColumnType("decimal(65,30)");

                    // Non-nullable and outside the concurrency check, so two writers that change
                    // only UpdatedAt do not conflict with each other.
                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.HasIndex("FK_ItemId", "LocationId")
                        .IsUnique();

                    b.ToTable("StockBalances");
                });

            // A record of a quantity of one item moving between two optional locations, with an
            // int type, an optional reason code and an optional reference id. Only FK_ItemId is a
            // real foreign key; CreatedBy, FromLocationId, ToLocationId and ReferenceId are bare
            // Guids the database does not check.
            modelBuilder.Entity("Distribution.Models.StockMovement", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    // Non-nullable Guid with no relationship to Users, so a movement keeps its
                    // creator id after that user is deleted, and the database accepts an id that
                    // matches no user.
                    b.Property<Guid>("CreatedBy")
                        .HasColumnType("char(36)");

                    b.Property<Guid>("FK_ItemId")
                        .HasColumnType("char(36)");

                    // Each side is a nullable id plus a nullable type, and either side may be
                    // null; the schema does not require the id and type of one side to be null or
                    // filled together.
                    b.Property<Guid?>("FromLocationId")
                        .HasColumnType("char(36)");

                    b.Property<int?>("FromLocationType")
                        .HasColumnType("int");

                    // No concurrency token here, unlike StockBalance.Quantity, and no check
                    // constraint on the value.
                    b.Property<decimal>("Quantity")
                        .HasColumnType("decimal(65,30)");

                    // Optional longtext, not checked against any table.
                    b.Property<string>("ReasonCode")
                        .HasColumnType("longtext");

                    // Nullable Guid with no foreign key, so it can hold the id of a row in any
                    // table, and the database cannot tell which.
                    b.Property<Guid?>("ReferenceId")
                        .HasColumnType("char(36)");

                    b.Property<Guid?>("ToLocationId")
                        .HasColumnType("char(36)");

                    b.Property<int?>("ToLocationType")
                        .HasColumnType("int");

                    // Non-nullable int; only the number is stored.
                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // The only index besides the key, so queries by location, reference or creator
                    // read the whole table.
                    b.HasIndex("FK_ItemId");

                    b.ToTable("StockMovements");
                });

            // A store sits on one required route and carries owner, address and name text,
            // coordinates and two money amounts. Its orders and user store scopes depend on it
            // with cascade delete, so removing a store also removes its order history.
            modelBuilder.Entity("Distribution.Models.Store", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    // CreditAmount and OneTimeAmount are non-nullable decimals; no default is
                    // configured, so a new store stores whatever the entity holds.
                    b.Property<decimal>("CreditAmount")
                        .HasColumnType("decimal(65,30)");

                    b.Property<Guid>("FK_RouteId")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    // Coordinates use the same decimal(65,30) as money, so a latitude such as
                    // 12.345678 is stored exactly, with up to 30 fractional digits, rather than as
                    // a floating-point approximation.
                    b.Property<decimal>("Latitude")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("Longitude")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("OneTimeAmount")
                        .HasColumnType("decimal(65,30)");

                    // OwnerName, StoreAddress and StoreName are required longtext with no index,
                    // so finding a store by name reads the whole Stores table.
                    b.Property<string>("OwnerName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("StoreAddress")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("StoreName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    // Backs the route foreign key and the cascade from Routes, which finds a
                    // route's stores through this index.
                    b.HasIndex("FK_RouteId");

                    b.ToTable("Stores");
                });

            // Child of Category with cascade delete, carrying its own optional ERP id; items refer
            // to it optionally.
            modelBuilder.Entity("Distribution.Models.SubCategory", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    // Same nullable ERP id pattern as Category and Brand, unindexed and not
                    // unique.
                    b.Property<int?>("ExternalErpId")
                        .HasColumnType("int");

                    b.Property<Guid>("FK_CategoryId")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("FK_CategoryId");

                    b.ToTable("SubCategories");
                });

            // Unit of measure. Items reference it as their required base unit, and UomConversions
            // reference it twice, as from-unit and to-unit, all with cascade delete.
            modelBuilder.Entity("Distribution.Models.Uom", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<int?>("ExternalErpId")
                        .HasColumnType("int");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    // Required and not unique, so two units can share a name.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("Uoms");
                });

            // Per-item conversion between two units with a decimal Factor. No uniqueness is
            // declared over (FK_ItemId, FK_FromUomId, FK_ToUomId), so the database accepts two
            // factors for the same item and unit pair, and nothing ties FK_FromUomId to the item's
            // base unit.
            modelBuilder.Entity("Distribution.Models.UomConversion", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<Guid>("FK_FromUomId")
                        .HasColumnType("char(36)");

                    b.Property<Guid>("FK_ItemId")
                        .HasColumnType("char(36)");

                    b.Property<Guid>("FK_ToUomId")
                        .HasColumnType("char(36)");

                    // decimal(65,30), so factors such as 0.001 or 24 are held exactly; the schema
                    // places no constraint on the value, zero and negative numbers included.
                    b.Property<decimal>("Factor")
                        .HasColumnType("decimal(65,30)");

                    b.HasKey("Id");

                    // Three single-column indexes, one per foreign key, each backing its own
                    // constraint and cascade.
                    b.HasIndex("FK_FromUomId");

                    b.HasIndex("FK_ItemId");

                    b.HasIndex("FK_ToUomId");

                    b.ToTable("UomConversions");
                });

            // Users with a required role, an optional manager through FK_ReportsToUserId pointing
            // back into Users, a username, a full name and a password hash.
            modelBuilder.Entity("Distribution.Models.User", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("FullName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // Nullable self-reference; a user with no manager stores null. The schema does
                    // not stop a loop such as A reporting to B while B reports to A.
                    b.Property<Guid?>("FK_ReportsToUserId")
                        .HasColumnType("char(36)");

                    // Each user holds exactly one role; permissions reach a user only through this
                    // role and its RolePermissions rows, since the model has no per-user
                    // permission table.
                    b.Property<Guid>("FK_RoleId")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    // Required longtext; the model stores the hash string only and nothing here
                    // defines its format.
                    b.Property<string>("PasswordHash")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // Nullable, unlike StockBalance.UpdatedAt, so a user row can exist with no
                    // update time.
                    b.Property<DateTime?>("UpdatedAt")
                        .HasColumnType("datetime(6)");

                    // Required but neither unique nor indexed at the database level, so two users
                    // with the same username can be inserted unless code checks first; as longtext
                    // it could only be indexed with a prefix length.
                    b.Property<string>("Username")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    // Backs the self-referencing foreign key and lets queries for a manager's
                    // direct reports use an index.
                    b.HasIndex("FK_ReportsToUserId");

                    b.HasIndex("FK_RoleId");

                    b.ToTable("Users");
                });

            // Links a user to a region. Keyed by (FK_UserId, FK_RegionId), so a user holds a given
            // region at most once; deleting either the user or the region deletes the link.
            modelBuilder.Entity("Distribution.Models.UserRegionScope", b =>
                {
                    b.Property<Guid>("FK_UserId")
                        .HasColumnType("char(36)");

                    b.Property<Guid>("FK_RegionId")
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    // Same pattern as the other join tables: a stored Id that is neither key nor
                    // generated.
                    b.Property<Guid>("Id")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    // FK_UserId leads, so one user's regions come from the key; the separate
                    // FK_RegionId index serves the reverse lookup.
                    b.HasKey("FK_UserId", "FK_RegionId");

                    b.HasIndex("FK_RegionId");

                    b.ToTable("UserRegionScopes");
                });

            // Route counterpart of UserRegionScope with the same key pattern. Nothing in the
            // schema relates the three scope tables, so a user can hold a route scope without a
            // scope on that route's region.
            modelBuilder.Entity("Distribution.Models.UserRouteScope", b =>
                {
                    b.Property<Guid>("FK_UserId")
                        .HasColumnType("char(36)");

                    b.Property<Guid>("FK_RouteId")
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<Guid>("Id")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("FK_UserId", "FK_RouteId");

                    b.HasIndex("FK_RouteId");

                    b.ToTable("UserRouteScopes");
                });

            // Store scope link keyed (FK_UserId, FK_StoreId). Stores cascade from routes and
            // routes from regions, so deleting a region removes store scope rows for every store
            // under it, not only region scope rows.
            modelBuilder.Entity("Distribution.Models.UserStoreScope", b =>
                {
                    b.Property<Guid>("FK_UserId")
                        .HasColumnType("char(36)");

                    b.Property<Guid>("FK_StoreId")
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<Guid>("Id")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("FK_UserId", "FK_StoreId");

                    b.HasIndex("FK_StoreId");

                    b.ToTable("UserStoreScopes");
                });

            // Vehicle with two required text identifiers and an int Type. Delivery runs depend on
            // it with cascade delete, while warehouses refer to it optionally with no cascade.
            modelBuilder.Entity("Distribution.Models.Vehicle", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    // NumberPlate and RegNumber are separate required text columns with no
                    // uniqueness, so the database accepts two vehicles with the same plate.
                    b.Property<string>("NumberPlate")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("RegNumber")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // Non-nullable int; only the number is stored.
                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("Vehicles");
                });

            // Warehouse with required name and location text, an int Type and an optional vehicle
            // link.
            modelBuilder.Entity("Distribution.Models.Warehouse", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    // Free text, not a link to Region or Route; the model has no foreign key from
                    // Warehouse to any location table.
                    b.Property<string>("Location")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    // The only foreign key column in the model not prefixed FK_, so queries and
                    // mappings must use VehicleId exactly as written.
                    b.Property<Guid?>("VehicleId")
                        .HasColumnType("char(36)");

                    b.HasKey("Id");

                    // Backs the optional vehicle foreign key and lookups of warehouses by vehicle.
                    b.HasIndex("VehicleId");

                    b.ToTable("Warehouses");
                });

            // Second pass: the same entity name reopens DeliveryRun and adds its relationships.
            // WithMany() with no argument means Route and Vehicle expose no collection back to
            // runs. Both links are required and cascade, so deleting either a vehicle or a route
            // deletes every run that used it.
            modelBuilder.Entity("Distribution.Models.DeliveryRun", b =>
                {
                    // In MySQL this becomes a foreign key from FK_RouteId to Routes.Id with ON
                    // DELETE CASCADE, named FK_DeliveryRuns_Routes_FK_RouteId by EF's convention,
                    // 33 characters: FK_ (3), DeliveryRuns (12), an underscore, Routes (6), an
                    // underscore and FK_RouteId (10).
                    b.HasOne("Distribution.Models.Route", "Route")
                        .WithMany()
                        .HasForeignKey("FK_RouteId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Same required cascading shape as the route link; a vehicle delete removes
                    // its runs in the same statement, but a warehouse still pointing at that
                    // vehicle can block the delete under its own rule.
                    b.HasOne("Distribution.Models.Vehicle", "Vehicle")
                        .WithMany()
                        .HasForeignKey("FK_VehicleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Navigation marks Route and Vehicle as properties on DeliveryRun through
                    // which EF loads and fixes up the related rows, for example with Include.
                    b.Navigation("Route");

                    b.Navigation("Vehicle");
                });

            // Item's four outgoing relationships: two required with cascade and two optional with
            // EF's default delete behaviour.
            modelBuilder.Entity("Distribution.Models.Item", b =>
                {
                    // Deleting a unit deletes every item using it as base unit, and through Item's
                    // own cascades those items' order lines, stock balances, stock movements and
                    // conversions.
                    b.HasOne("Distribution.Models.Uom", "BaseUom")
                        .WithMany()
                        .HasForeignKey("FK_BaseUomId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // No OnDelete is written, so this optional link keeps EF's default,
                    // ClientSetNull: the database constraint neither cascades nor nulls the
                    // column, and EF sets FK_BrandId to null only on items it is tracking when the
                    // brand is deleted. Deleting a brand while untracked items still point at it
                    // fails at the foreign key.
                    b.HasOne("Distribution.Models.Brand", "Brand")
                        .WithMany()
                        .HasForeignKey("FK_BrandId");

                    // Required and cascading, unlike the optional brand link, so a category delete
                    // removes its items as well as its subcategories.
                    b.HasOne("Distribution.Models.Category", "Category")
                        .WithMany()
                        .HasForeignKey("FK_CategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Optional like the brand, with the same default. This gives two paths from
                    // Category to Item, a direct cascading one and one through SubCategory without
                    // cascade; an item in another category that still points at one of the deleted
                    // category's subcategories makes that category delete fail at the foreign key.
                    b.HasOne("Distribution.Models.SubCategory", "SubCategory")
                        .WithMany()
                        .HasForeignKey("FK_SubCategoryId");

                    // All four are reference navigations on Item; none of Uom, Brand, Category or
                    // SubCategory has a collection of items, so items per brand or category are
                    // queried from the Items side.
                    b.Navigation("BaseUom");

                    b.Navigation("Brand");

                    b.Navigation("Category");

                    b.Navigation("SubCategory");
                });

            // An order's store link is required and cascading, so deleting a store removes its
            // orders and, through OrderItem, their lines.
            modelBuilder.Entity("Distribution.Models.Order", b =>
                {
                    b.HasOne("Distribution.Models.Store", "Store")
                        .WithMany()
                        .HasForeignKey("FK_StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Store");
                });

            // Both links of an order line cascade: deleting an order removes its lines, and
            // deleting an item removes every line that sold it from all orders, leaving those
            // orders' stored TotalAmount unchanged.
            modelBuilder.Entity("Distribution.Models.OrderItem", b =>
                {
                    b.HasOne("Distribution.Models.Item", "Item")
                        .WithMany()
                        .HasForeignKey("FK_ItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Because the lines' key starts with FK_OrderId, the cascade from an order
                    // finds its lines through the primary key's index.
                    b.HasOne("Distribution.Models.Order", "Order")
                        .WithMany()
                        .HasForeignKey("FK_OrderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Item");

                    b.Navigation("Order");
                });

            // Deleting a permission or a role removes the matching grant rows. Neither Role nor
            // Permission has a collection navigation to its grants, so a role's permissions are
            // listed by querying this table.
            modelBuilder.Entity("Distribution.Models.RolePermission", b =>
                {
                    b.HasOne("Distribution.Models.Permission", "Permission")
                        .WithMany()
                        .HasForeignKey("FK_PermissionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Distribution.Models.Role", "Role")
                        .WithMany()
                        .HasForeignKey("FK_RoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Permission");

                    b.Navigation("Role");
                });

            // A route's region link is required and cascading, the first step of the Region →
            // Route → Store → Order chain.
            modelBuilder.Entity("Distribution.Models.Route", b =>
                {
                    b.HasOne("Distribution.Models.Region", "Region")
                        .WithMany()
                        .HasForeignKey("FK_RegionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Region");
                });

            // Deleting an item deletes its balances at every location.
            modelBuilder.Entity("Distribution.Models.StockBalance", b =>
                {
                    b.HasOne("Distribution.Models.Item", "Item")
                        .WithMany()
                        .HasForeignKey("FK_ItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Item");
                });

            // Deleting an item also deletes its movement history; movements have no other foreign
            // key, so this is the only path by which the database deletes them.
            modelBuilder.Entity("Distribution.Models.StockMovement", b =>
                {
                    b.HasOne("Distribution.Models.Item", "Item")
                        .WithMany()
                        .HasForeignKey("FK_ItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Item");
                });

            // The middle step of the chain: a route delete removes its stores, and from them their
            // orders and store scope rows.
            modelBuilder.Entity("Distribution.Models.Store", b =>
                {
                    b.HasOne("Distribution.Models.Route", "Route")
                        .WithMany()
                        .HasForeignKey("FK_RouteId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Route");
                });

            // A category delete removes its subcategories through this link.
            modelBuilder.Entity("Distribution.Models.SubCategory", b =>
                {
                    b.HasOne("Distribution.Models.Category", "Category")
                        .WithMany()
                        .HasForeignKey("FK_CategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Category");
                });

            // Three required cascading links, two to Uom and one to Item. MySQL accepts several
            // cascade paths into one table, so deleting a unit removes conversions where it is
            // either the from-unit or the to-unit, and, through the items it is base unit for, the
            // conversions of those items too.
            modelBuilder.Entity("Distribution.Models.UomConversion", b =>
                {
                    b.HasOne("Distribution.Models.Uom", "FromUom")
                        .WithMany()
                        .HasForeignKey("FK_FromUomId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The only WithMany in the model that names a collection: Item.Conversions is
                    // the inverse navigation, so a conversion added to an item's Conversions
                    // collection gets that item's id in FK_ItemId when saved.
                    b.HasOne("Distribution.Models.Item", "Item")
                        .WithMany("Conversions")
                        .HasForeignKey("FK_ItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Distribution.Models.Uom", "ToUom")
                        .WithMany()
                        .HasForeignKey("FK_ToUomId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("FromUom");

                    b.Navigation("Item");

                    b.Navigation("ToUom");
                });

            // User's two relationships: a self-reference to a manager and a required role.
            modelBuilder.Entity("Distribution.Models.User", b =>
                {
                    // Restrict on the manager link: the database rejects deleting a user that
                    // other users still report to, so their FK_ReportsToUserId must be changed or
                    // set to null first. There is no IsRequired, matching the nullable column.
                    b.HasOne("Distribution.Models.User", "ReportsTo")
                        .WithMany()
                        .HasForeignKey("FK_ReportsToUserId")
                        .OnDelete(DeleteBehavior.Restrict);

                    // Deleting a role cascades to its users and from them to their region, route
                    // and store scopes. If one of those users still has reports whose own
                    // FK_RoleId is another role, the Restrict link stops the whole delete.
                    b.HasOne("Distribution.Models.Role", "Role")
                        .WithMany()
                        .HasForeignKey("FK_RoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // ReportsTo is a single reference and User has no collection of direct
                    // reports, so a manager's team is found by filtering Users on
                    // FK_ReportsToUserId.
                    b.Navigation("ReportsTo");

                    b.Navigation("Role");
                });

            // Both ends are required and cascade, so a region scope row never outlives its user or
            // its region.
            modelBuilder.Entity("Distribution.Models.UserRegionScope", b =>
                {
                    b.HasOne("Distribution.Models.Region", "Region")
                        .WithMany()
                        .HasForeignKey("FK_RegionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Distribution.Models.User", "User")
                        .WithMany()
                        .HasForeignKey("FK_UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Region");

                    b.Navigation("User");
                });

            // Same two cascading links for route scopes; a route delete, including one reached
            // through a region delete, removes them.
            modelBuilder.Entity("Distribution.Models.UserRouteScope", b =>
                {
                    b.HasOne("Distribution.Models.Route", "Route")
                        .WithMany()
                        .HasForeignKey("FK_RouteId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Distribution.Models.User", "User")
                        .WithMany()
                        .HasForeignKey("FK_UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Route");

                    b.Navigation("User");
                });

            // Same pattern again for store scopes, reached by cascade from a store, route or
            // region delete as well as from a user delete.
            modelBuilder.Entity("Distribution.Models.UserStoreScope", b =>
                {
                    b.HasOne("Distribution.Models.Store", "Store")
                        .WithMany()
                        .HasForeignKey("FK_StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Distribution.Models.User", "User")
                        .WithMany()
                        .HasForeignKey("FK_UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Store");

                    b.Navigation("User");
                });

            // Optional link with the default ClientSetNull, like Item's brand: deleting a vehicle
            // that a warehouse still references fails in the database unless EF is tracking that
            // warehouse and nulls its VehicleId first.
            modelBuilder.Entity("Distribution.Models.Warehouse", b =>
                {
                    b.HasOne("Distribution.Models.Vehicle", "Vehicle")
                        .WithMany()
                        .HasForeignKey("VehicleId");

                    b.Navigation("Vehicle");
                });

            // Names Conversions as a navigation on Item; the relationship itself is configured in
            // UomConversion's block, so this block only needs the collection name.
            modelBuilder.Entity("Distribution.Models.Item", b =>
                {
                    b.Navigation("Conversions");
                });
#pragma warning restore 612, 618
        }
    }
}

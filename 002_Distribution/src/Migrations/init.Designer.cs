using Distribution.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System;

#nullable disable

namespace Distribution.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDBContext))]
    [Migration("20260819163125_init")]
    public partial class init : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("Distribution.Models.Brand", b =>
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

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("Brands");
                });

            modelBuilder.Entity("Distribution.Models.Category", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<bool>("AllowCustomerReturn")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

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

            modelBuilder.Entity("Distribution.Models.DeliveryRun", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<Guid>("FK_RouteId")
                        .HasColumnType("char(36)");

                    b.Property<Guid>("FK_VehicleId")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Meterend")
                        .HasColumnType("int");

                    b.Property<int>("Meterstart")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("FK_RouteId");

                    b.HasIndex("FK_VehicleId");

                    b.ToTable("DeliveryRuns");
                });

            modelBuilder.Entity("Distribution.Models.Item", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<int?>("ExternalErpItemId")
                        .HasColumnType("int");

                    b.Property<Guid>("FK_BaseUomId")
                        .HasColumnType("char(36)");

                    b.Property<Guid?>("FK_BrandId")
                        .HasColumnType("char(36)");

                    b.Property<Guid>("FK_CategoryId")
                        .HasColumnType("char(36)");

                    b.Property<Guid?>("FK_SubCategoryId")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("LastSyncedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<decimal?>("SalePrice")
                        .HasColumnType("decimal(65,30)");

                    b.Property<string>("Sku")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("SyncSource")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("FK_BaseUomId");

                    b.HasIndex("FK_BrandId");

                    b.HasIndex("FK_CategoryId");

                    b.HasIndex("FK_SubCategoryId");

                    b.ToTable("Items");
                });

            modelBuilder.Entity("Distribution.Models.Order", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<Guid>("FK_StoreId")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("OrderDate")
                        .HasColumnType("datetime(6)");

                    b.Property<decimal>("TotalAmount")
                        .HasColumnType("decimal(65,30)");

                    b.HasKey("Id");

                    b.HasIndex("FK_StoreId");

                    b.ToTable("Orders");
                });

            modelBuilder.Entity("Distribution.Models.OrderItem", b =>
                {
                    b.Property<Guid>("FK_OrderId")
                        .HasColumnType("char(36)");

                    b.Property<Guid>("FK_ItemId")
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<Guid>("Id")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Quantity")
                        .HasColumnType("int");

                    b.Property<decimal>("UnitPrice")
                        .HasColumnType("decimal(65,30)");

                    b.HasKey("FK_OrderId", "FK_ItemId");

                    b.HasIndex("FK_ItemId");

                    b.ToTable("OrderItems");
                });

            modelBuilder.Entity("Distribution.Models.Permission", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<string>("Code")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("Permissions");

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

            modelBuilder.Entity("Distribution.Models.Role", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Level")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("Roles");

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

            modelBuilder.Entity("Distribution.Models.RolePermission", b =>
                {
                    b.Property<Guid>("FK_RoleId")
                        .HasColumnType("char(36)");

                    b.Property<Guid>("FK_PermissionId")
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<Guid>("Id")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("FK_RoleId", "FK_PermissionId");

                    b.HasIndex("FK_PermissionId");

                    b.ToTable("RolePermissions");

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

            modelBuilder.Entity("Distribution.Models.Route", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("EndPoint")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<Guid>("FK_RegionId")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<decimal>("Length")
                        .HasColumnType("decimal(65,30)");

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

            modelBuilder.Entity("Distribution.Models.StockBalance", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<Guid>("FK_ItemId")
                        .HasColumnType("char(36)");

                    b.Property<Guid>("LocationId")
                        .HasColumnType("char(36)");

                    b.Property<int>("LocationType")
                        .HasColumnType("int");

                    b.Property<decimal>("Quantity")
                        .HasColumnType("decimal(65,30)");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.HasIndex("FK_ItemId", "LocationId")
                        .IsUnique();

                    b.ToTable("StockBalances");
                });

            modelBuilder.Entity("Distribution.Models.StockMovement", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<Guid>("CreatedBy")
                        .HasColumnType("char(36)");

                    b.Property<Guid>("FK_ItemId")
                        .HasColumnType("char(36)");

                    b.Property<Guid?>("FromLocationId")
                        .HasColumnType("char(36)");

                    b.Property<int?>("FromLocationType")
                        .HasColumnType("int");

                    b.Property<decimal>("Quantity")
                        .HasColumnType("decimal(65,30)");

                    b.Property<string>("ReasonCode")
                        .HasColumnType("longtext");

                    b.Property<Guid?>("ReferenceId")
                        .HasColumnType("char(36)");

                    b.Property<Guid?>("ToLocationId")
                        .HasColumnType("char(36)");

                    b.Property<int?>("ToLocationType")
                        .HasColumnType("int");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("FK_ItemId");

                    b.ToTable("StockMovements");
                });

            modelBuilder.Entity("Distribution.Models.Store", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<decimal>("CreditAmount")
                        .HasColumnType("decimal(65,30)");

                    b.Property<Guid>("FK_RouteId")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<decimal>("Latitude")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("Longitude")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("OneTimeAmount")
                        .HasColumnType("decimal(65,30)");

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

                    b.HasIndex("FK_RouteId");

                    b.ToTable("Stores");
                });

            modelBuilder.Entity("Distribution.Models.SubCategory", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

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

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("Uoms");
                });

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

                    b.Property<decimal>("Factor")
                        .HasColumnType("decimal(65,30)");

                    b.HasKey("Id");

                    b.HasIndex("FK_FromUomId");

                    b.HasIndex("FK_ItemId");

                    b.HasIndex("FK_ToUomId");

                    b.ToTable("UomConversions");
                });

            modelBuilder.Entity("Distribution.Models.User", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<Guid?>("FK_ReportsToUserId")
                        .HasColumnType("char(36)");

                    b.Property<Guid>("FK_RoleId")
                        .HasColumnType("char(36)");

                    b.Property<string>("FullName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("PasswordHash")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("UpdatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Username")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.HasIndex("FK_ReportsToUserId");

                    b.HasIndex("FK_RoleId");

                    b.ToTable("Users");
                });

            modelBuilder.Entity("Distribution.Models.UserRegionScope", b =>
                {
                    b.Property<Guid>("FK_UserId")
                        .HasColumnType("char(36)");

                    b.Property<Guid>("FK_RegionId")
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<Guid>("Id")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("FK_UserId", "FK_RegionId");

                    b.HasIndex("FK_RegionId");

                    b.ToTable("UserRegionScopes");
                });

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

            modelBuilder.Entity("Distribution.Models.Vehicle", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("NumberPlate")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("RegNumber")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("Vehicles");
                });

            modelBuilder.Entity("Distribution.Models.Warehouse", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Location")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.Property<Guid?>("VehicleId")
                        .HasColumnType("char(36)");

                    b.HasKey("Id");

                    b.HasIndex("VehicleId");

                    b.ToTable("Warehouses");
                });

            modelBuilder.Entity("Distribution.Models.DeliveryRun", b =>
                {
                    b.HasOne("Distribution.Models.Route", "Route")
                        .WithMany()
                        .HasForeignKey("FK_RouteId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Distribution.Models.Vehicle", "Vehicle")
                        .WithMany()
                        .HasForeignKey("FK_VehicleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Route");

                    b.Navigation("Vehicle");
                });

            modelBuilder.Entity("Distribution.Models.Item", b =>
                {
                    b.HasOne("Distribution.Models.Uom", "BaseUom")
                        .WithMany()
                        .HasForeignKey("FK_BaseUomId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Distribution.Models.Brand", "Brand")
                        .WithMany()
                        .HasForeignKey("FK_BrandId");

                    b.HasOne("Distribution.Models.Category", "Category")
                        .WithMany()
                        .HasForeignKey("FK_CategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Distribution.Models.SubCategory", "SubCategory")
                        .WithMany()
                        .HasForeignKey("FK_SubCategoryId");

                    b.Navigation("BaseUom");

                    b.Navigation("Brand");

                    b.Navigation("Category");

                    b.Navigation("SubCategory");
                });

            modelBuilder.Entity("Distribution.Models.Order", b =>
                {
                    b.HasOne("Distribution.Models.Store", "Store")
                        .WithMany()
                        .HasForeignKey("FK_StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("Distribution.Models.OrderItem", b =>
                {
                    b.HasOne("Distribution.Models.Item", "Item")
                        .WithMany()
                        .HasForeignKey("FK_ItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("Distribution.Models.Order", "Order")
                        .WithMany()
                        .HasForeignKey("FK_OrderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Item");

                    b.Navigation("Order");
                });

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

            modelBuilder.Entity("Distribution.Models.Route", b =>
                {
                    b.HasOne("Distribution.Models.Region", "Region")
                        .WithMany()
                        .HasForeignKey("FK_RegionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Region");
                });

            modelBuilder.Entity("Distribution.Models.StockBalance", b =>
                {
                    b.HasOne("Distribution.Models.Item", "Item")
                        .WithMany()
                        .HasForeignKey("FK_ItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Item");
                });

            modelBuilder.Entity("Distribution.Models.StockMovement", b =>
                {
                    b.HasOne("Distribution.Models.Item", "Item")
                        .WithMany()
                        .HasForeignKey("FK_ItemId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Item");
                });

            modelBuilder.Entity("Distribution.Models.Store", b =>
                {
                    b.HasOne("Distribution.Models.Route", "Route")
                        .WithMany()
                        .HasForeignKey("FK_RouteId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Route");
                });

            modelBuilder.Entity("Distribution.Models.SubCategory", b =>
                {
                    b.HasOne("Distribution.Models.Category", "Category")
                        .WithMany()
                        .HasForeignKey("FK_CategoryId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Category");
                });

            modelBuilder.Entity("Distribution.Models.UomConversion", b =>
                {
                    b.HasOne("Distribution.Models.Uom", "FromUom")
                        .WithMany()
                        .HasForeignKey("FK_FromUomId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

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

            modelBuilder.Entity("Distribution.Models.User", b =>
                {
                    b.HasOne("Distribution.Models.User", "ReportsTo")
                        .WithMany()
                        .HasForeignKey("FK_ReportsToUserId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("Distribution.Models.Role", "Role")
                        .WithMany()
                        .HasForeignKey("FK_RoleId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ReportsTo");

                    b.Navigation("Role");
                });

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

            modelBuilder.Entity("Distribution.Models.Warehouse", b =>
                {
                    b.HasOne("Distribution.Models.Vehicle", "Vehicle")
                        .WithMany()
                        .HasForeignKey("VehicleId");

                    b.Navigation("Vehicle");
                });

            modelBuilder.Entity("Distribution.Models.Item", b =>
                {
                    b.Navigation("Conversions");
                });
#pragma warning restore 612, 618
        }
    }
}

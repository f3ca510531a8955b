/*
 * Entity Framework Core context that exposes a DbSet for each stored entity: locations and
 * vehicles, the catalog, sale routes, orders and delivery runs, users with roles and scopes, and
 * stock. OnModelCreating adds what conventions can't infer. It sets pair keys on five entities,
 * the restricted link from a user to the user they report to, and a unique index that keeps one
 * stock balance per item and location. It then passes the same ModelBuilder to
 * RoleAndPermissionSeed, so the seeded rows become part of the model that migrations compare
 * against.
 */
using Distribution.Data.Seed;
using Distribution.Models;
using Microsoft.EntityFrameworkCore;

namespace Distribution.Data;

public class AppDBContext : DbContext
{
    public AppDBContext(DbContextOptions<AppDBContext> options) : base(options)
    {
    }

    public DbSet<Region> Regions { get; set; }
    public DbSet<Distribution.Models.Route> Routes { get; set; }
    public DbSet<Vehicle> Vehicles { get; set; }
    public DbSet<Store> Stores { get; set; }
    public DbSet<Warehouse> Warehouses { get; set; }

    public DbSet<Category> Categories { get; set; }
    public DbSet<SubCategory> SubCategories { get; set; }
    public DbSet<Brand> Brands { get; set; }
    public DbSet<Uom> Uoms { get; set; }
    public DbSet<UomConversion> UomConversions { get; set; }
    public DbSet<Item> Items { get; set; }

    public DbSet<SaleRoute> SaleRoutes { get; set; }

    public DbSet<Order> Orders { get; set; }
    public DbSet<OrderItem> OrderItems { get; set; }
    public DbSet<DeliveryRun> DeliveryRuns { get; set; }

    public DbSet<User> Users { get; set; }
    public DbSet<Role> Roles { get; set; }
    public DbSet<Permission> Permissions { get; set; }
    public DbSet<RolePermission> RolePermissions { get; set; }
    public DbSet<UserRegionScope> UserRegionScopes { get; set; }
    public DbSet<UserRouteScope> UserRouteScopes { get; set; }
    public DbSet<UserStoreScope> UserStoreScopes { get; set; }

    public DbSet<StockBalance> StockBalances { get; set; }
    public DbSet<StockMovement> StockMovements { get; set; }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // An order holds at most one OrderItem per item, because a second line for the same item
        // in the same order has the same key and is rejected.
        modelBuilder.Entity<OrderItem>()
            .HasKey(oi => new { oi.FK_OrderId, oi.FK_ItemId });

        modelBuilder.Entity<RolePermission>()
            .HasKey(rp => new { rp.FK_RoleId, rp.FK_PermissionId });

        // The three user scope entities share one shape, a pair of user id and target id, so
        // granting the same region, route or store to a user twice collides on the key.
        modelBuilder.Entity<UserRegionScope>()
            .HasKey(s => new { s.FK_UserId, s.FK_RegionId });

        modelBuilder.Entity<UserRouteScope>()
            .HasKey(s => new { s.FK_UserId, s.FK_RouteId });

        modelBuilder.Entity<UserStoreScope>()
            .HasKey(s => new { s.FK_UserId, s.FK_StoreId });

        // User -> ReportsTo (self reference, no delete cascade loop)
        modelBuilder.Entity<User>()
            .HasOne(u => u.ReportsTo)
            .WithMany()
            .HasForeignKey(u => u.FK_ReportsToUserId)
            .OnDelete(DeleteBehavior.Restrict);

        // StockBalance unique index on (FK_ItemId, LocationId)
        modelBuilder.Entity<StockBalance>()
            .HasIndex(sb => new { sb.FK_ItemId, sb.LocationId })
            .IsUnique();

        RoleAndPermissionSeed.Apply(modelBuilder);
    }
}

/*
 * Seeds six roles, the permission catalog and the grants between them through EF Core HasData, so
 * migrations insert them rather than startup code. Every key is fixed: role ids are constants,
 * permission ids come from each code's position in PermissionDefs, and each grant id is hashed
 * from its role and permission ids. Grant lists are built in Apply, mostly by extending the
 * previous role's list, and are then flattened into RolePermission rows. Fixed keys and a fixed
 * creation time keep the seed identical between builds, so migrations see no spurious changes.
 */
using System.Security.Cryptography;
using Distribution.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Distribution.Data.Seed;

public static class RoleAndPermissionSeed
{
    /// <summary>
    /// This is the shared CreatedAt for every seeded row, because a changing value such as the
    /// current time would make each new migration rewrite the seed data.
    /// </summary>
    private static readonly DateTime SeedDate = new(2026, 8, 18);

    /// <summary>
    /// Role ids are constants because HasData needs explicit keys, and changing one makes the next
    /// migration delete and reinsert that role and its grants.
    /// </summary>
    private static readonly Guid SalesRepId = new("10000000-0000-0000-0000-000000000001");
    private static readonly Guid SupervisorId = new("10000000-0000-0000-0000-000000000002");
    private static readonly Guid AreaManagerId = new("10000000-0000-0000-0000-000000000003");
    private static readonly Guid AreaSupervisorId = new("10000000-0000-0000-0000-000000000004");
    private static readonly Guid RegionalManagerId = new("10000000-0000-0000-0000-000000000005");
    public static readonly Guid RegionalAgencyId = new("10000000-0000-0000-0000-000000000006");

    /// <summary>
    /// A permission's Id depends on its position here, so new codes belong at the end; inserting or
    /// reordering shifts the Id of every later entry.
    /// </summary>
    private static readonly (string Code, string Description)[] PermissionDefs =
    [
        ("regions.view",          "View regions"),
        ("regions.create",        "Create regions"),
        ("regions.update",        "Update regions"),
        ("regions.delete",        "Delete regions"),
        ("routes.view",           "View routes"),
        ("routes.create",         "Create routes"),
        ("routes.update",         "Update routes"),
        ("routes.delete",         "Delete routes"),
        ("vehicles.view",         "View vehicles"),
        ("vehicles.create",       "Create vehicles"),
        ("vehicles.update",       "Update vehicles"),
        ("vehicles.delete",       "Delete vehicles"),
        ("stores.view",           "View stores"),
        ("stores.create",         "Create stores"),
        ("stores.update",         "Update stores"),
        ("stores.delete",         "Delete stores"),
        ("warehouses.view",       "View warehouses"),
        ("warehouses.create",     "Create warehouses"),
        ("warehouses.update",     "Update warehouses"),
        ("warehouses.delete",     "Delete warehouses"),
        ("orders.view",           "View orders"),
        ("orders.create",         "Create orders"),
        ("orders.update",         "Update orders"),
        ("orders.delete",         "Delete orders"),
        ("users.view",            "View users"),
        ("users.create",          "Create users"),
        ("users.update",          "Update users"),
        ("users.deactivate",      "Deactivate users"),
        ("users.assign_role",     "Assign a role to a user"),
        ("users.assign_scope",    "Assign region/route/store scope to a user"),
        ("items.view",            "View items, brands and UOMs"),
        ("items.create",          "Create items, brands and UOMs"),
        ("items.update",          "Update items, brands and UOMs"),
        ("items.delete",          "Delete items, brands and UOMs"),
        ("categories.view",       "View categories"),
        ("categories.create",     "Create categories and subcategories"),
        ("categories.update",     "Update categories and subcategories"),
        ("categories.delete",     "Delete categories and subcategories"),
    ];

    /// <summary>
    /// Maps each code to its Id for the lookups in Apply. A duplicate code makes ToDictionary throw
    /// during static initialization, and looking up a code that is absent here throws
    /// KeyNotFoundException.
    /// </summary>
    private static readonly Dictionary<string, Guid> PermissionIds = PermissionDefs
        .Select((p, i) => (p.Code, Id: DeterministicPermissionId(i)))
        .ToDictionary(x => x.Code, x => x.Id);

    /// <summary>
    /// Writes the one-based index as the twelve-digit last group, so index 0 gives
    /// 20000000-0000-0000-0000-000000000001 and index 37, the last entry, ends in 000000000038.
    /// </summary>
    private static Guid DeterministicPermissionId(int index)
        => new($"20000000-0000-0000-0000-{(index + 1):D12}");

    public static void Apply(ModelBuilder modelBuilder)
    {
        // Levels rise by ten from SalesRep at 10 to RegionalAgency at 60.
        modelBuilder.Entity<Role>().HasData(
            new Role { Id = SalesRepId, Name = "SalesRep", Level = 10, CreatedAt = SeedDate, IsActive = true },
            new Role { Id = SupervisorId, Name = "Supervisor", Level = 20, CreatedAt = SeedDate, IsActive = true },
            new Role { Id = AreaManagerId, Name = "AreaManager", Level = 30, CreatedAt = SeedDate, IsActive = true },
            new Role { Id = AreaSupervisorId, Name = "AreaSupervisor", Level = 40, CreatedAt = SeedDate, IsActive = true },
            new Role { Id = RegionalManagerId, Name = "RegionalManager", Level = 50, CreatedAt = SeedDate, IsActive = true },
            new Role { Id = RegionalAgencyId, Name = "RegionalAgency", Level = 60, CreatedAt = SeedDate, IsActive = true }
        );

        modelBuilder.Entity<Permission>().HasData(PermissionDefs.Select(p => new Permission
        {
            Id = PermissionIds[p.Code],
            Code = p.Code,
            Description = p.Description,
            CreatedAt = SeedDate,
            IsActive = true
        }));

        // These are building blocks reused below: read-only catalog access, catalog management
        // without deletes, and full catalog control.
        var inventoryPermissions = new[] { "items.view", "categories.view" };
        var inventoryManagePermissions = new[] { "items.view", "items.create", "items.update", "categories.view" };
        var catalogAdminPermissions = new[]
        {
            "items.view", "items.create", "items.update", "items.delete",
            "categories.view", "categories.create", "categories.update", "categories.delete"
        };

        // This list has seven codes, and each role up to AreaSupervisor extends the previous
        // role's array, so a code added here reaches those four roles.
        var salesRepPermissions = new[] { "orders.view", "orders.create", "orders.update", "stores.view", "routes.view" }
            .Concat(inventoryPermissions).ToArray();

        var supervisorPermissions = salesRepPermissions
            .Concat(new[] { "orders.delete", "stores.create", "stores.update" }).ToArray();

        // Distinct matters here because inventoryManagePermissions repeats items.view and
        // categories.view; without it the same role and permission pair would be seeded twice
        // under one composite key. The result has 14 codes.
        var areaManagerPermissions = supervisorPermissions
            .Concat(new[] { "vehicles.view", "warehouses.view" })
            .Concat(inventoryManagePermissions).Distinct().ToArray();

        // Adds the two route codes and the remaining catalog create and delete codes, deduplicated
        // again, for 20 codes.
        var areaSupervisorPermissions = areaManagerPermissions
            .Concat(new[] { "routes.create", "routes.update" })
            .Concat(catalogAdminPermissions).Distinct().ToArray();

        // This list is written out rather than derived: 30 codes giving full control of orders,
        // stores, routes, vehicles, warehouses and the catalog, but only view access to regions
        // and users.
        var regionalManagerPermissions = new[]
        {
            "orders.view", "orders.create", "orders.update", "orders.delete",
            "stores.view", "stores.create", "stores.update", "stores.delete",
            "routes.view", "routes.create", "routes.update", "routes.delete",
            "vehicles.view", "vehicles.create", "vehicles.update", "vehicles.delete",
            "warehouses.view", "warehouses.create", "warehouses.update", "warehouses.delete",
            "regions.view", "users.view",
            "items.view", "items.create", "items.update", "items.delete",
            "categories.view", "categories.create", "categories.update", "categories.delete"
        };

        // Takes every code in PermissionDefs, all 38, so a new permission reaches this role
        // automatically.
        var regionalAgencyPermissions = PermissionDefs.Select(p => p.Code).ToArray();

        var grants = new (Guid RoleId, string[] Codes)[]
        {
            (SalesRepId, salesRepPermissions),
            (SupervisorId, supervisorPermissions),
            (AreaManagerId, areaManagerPermissions),
            (AreaSupervisorId, areaSupervisorPermissions),
            (RegionalManagerId, regionalManagerPermissions),
            (RegionalAgencyId, regionalAgencyPermissions)
        };

        // Flattens the pairs into one RolePermission row per role and code, which gives 119 rows
        // from the counts 7, 10, 14, 20, 30 and 38.
        modelBuilder.Entity<RolePermission>().HasData(grants.SelectMany(rp => rp.Codes.Select(code => new RolePermission
        {
            Id = DeterministicRolePermissionId(rp.RoleId, PermissionIds[code]),
            FK_RoleId = rp.RoleId,
            FK_PermissionId = PermissionIds[code],
            CreatedAt = SeedDate,
            IsActive = true
        })));
    }

    /// <summary>
    /// Concatenates the two 16-byte Guid forms and uses their MD5 digest, exactly 16 bytes, as the
    /// grant Id. The same pair always gives the same Id, and changing either input id changes it.
    /// </summary>
    private static Guid DeterministicRolePermissionId(Guid roleId, Guid permissionId)
    {
        var bytes = roleId.ToByteArray().Concat(permissionId.ToByteArray()).ToArray();
        using var md5 = MD5.Create();
        return new Guid(md5.ComputeHash(bytes));
    }
}

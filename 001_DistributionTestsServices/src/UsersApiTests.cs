/*
 * Exercises the user endpoints as an admin: create, sign in, list, rename, change role, read back,
 * delete, and replacement of a user's region scope. Role names come back as the seeded SalesRep
 * and RegionalManager.
 */
using System.Net;
using System.Net.Http.Json;
using Distribution.Features.User;
using Microsoft.EntityFrameworkCore;

namespace Distribution.Tests.Services;

public class UsersApiTests(ApiFactory api) : ApiTest(api)
{
    [Fact]
    public async Task Users_CreateSignInListGetRenameAssignRoleAndScopesDeactivate()
    {
        var admin = await AdminAsync();
        var user = await Expect<UserResponse>(admin.PostAsJsonAsync("/api/users",
            new CreateUserRequest("carla", "carla-pw", "Carla", SalesRepRoleId, null)), HttpStatusCode.Created);
        Assert.Equal("SalesRep", user.RoleName);
        // Signing in works right away with the password given at creation.
        await SignInAsync("carla", "carla-pw");
        Assert.Contains(await Expect<List<UserResponse>>(admin.GetAsync("/api/users"), HttpStatusCode.OK), u => u.Id == user.Id);

        await Expect(admin.PutAsJsonAsync($"/api/users/{user.Id}", new UpdateUserRequest("Carla Diaz")), HttpStatusCode.OK);
        var assigned = await Expect<UserResponse>(admin.PutAsJsonAsync($"/api/users/{user.Id}/role",
            new AssignUserRoleRequest(RegionalManagerRoleId)), HttpStatusCode.OK);
        Assert.Equal("RegionalManager", assigned.RoleName);
        var read = await Expect<UserResponse>(admin.GetAsync($"/api/users/{user.Id}"), HttpStatusCode.OK);
        Assert.Equal(("Carla Diaz", RegionalManagerRoleId, "RegionalManager"), (read.FullName, read.RoleId, read.RoleName));
        // The rename and the role change leave UpdatedAt filled.
        Assert.NotNull(read.UpdatedAt);

        await Expect(admin.DeleteAsync($"/api/users/{user.Id}"), HttpStatusCode.NoContent);
        // After the delete the same credentials no longer log in and the user is not found, and a
        // second delete answers 404 instead of succeeding twice.
        await Expect(LoginAsync("carla", "carla-pw"), HttpStatusCode.Unauthorized);
        await Expect(admin.GetAsync($"/api/users/{user.Id}"), HttpStatusCode.NotFound);
        await Expect(admin.DeleteAsync($"/api/users/{user.Id}"), HttpStatusCode.NotFound);
    }

    [Fact]
    public async Task AssignScope_ReplacesTheWholeSet()
    {
        var admin = await AdminAsync();
        var north = await RegionAsync(admin);
        var south = await RegionAsync(admin);
        var user = (await NewUserAsync(SalesRepRoleId)).User;

        // Three replacements in turn: north only, then north and south, then south only.
        await Expect(admin.PutAsJsonAsync($"/api/users/{user.Id}/scope",
            new AssignUserScopeRequest([north], [], [])), HttpStatusCode.NoContent);
        // The second set keeps one region and adds another: the kept row must not clash.
        await Expect(admin.PutAsJsonAsync($"/api/users/{user.Id}/scope",
            new AssignUserScopeRequest([north, south], [], [])), HttpStatusCode.NoContent);
        await Expect(admin.PutAsJsonAsync($"/api/users/{user.Id}/scope",
            new AssignUserScopeRequest([south], [], [])), HttpStatusCode.NoContent);

        var regions = await WithDbAsync(db => db.UserRegionScopes.Where(s => s.FK_UserId == user.Id).Select(s => s.FK_RegionId).ToListAsync());
        // Only south is left, so each PUT replaces the whole set rather than adding to it. The
        // scope rows are read straight from the database.
        Assert.Equal([south], regions);
        // An unknown user gives 404 even when every set is empty.
        await Expect(admin.PutAsJsonAsync($"/api/users/{Guid.NewGuid()}/scope",
            new AssignUserScopeRequest([], [], [])), HttpStatusCode.NotFound);
    }
}

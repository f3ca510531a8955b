/*
 * Checks the login endpoint: the configured admin credentials return a non-empty token with the
 * RegionalAgency role name, while a wrong password and an unknown username both answer 401.
 */
using System.Net;
using System.Net.Http.Json;
using Distribution.Features.Auth;

namespace Distribution.Tests.Services;

public class AuthApiTests(ApiFactory api) : ApiTest(api)
{
    [Fact]
    public async Task Login_GivesTokenForRightPassword_And401Otherwise()
    {
        var login = await Expect<LoginResponse>(LoginAsync(ApiFactory.AdminUsername, ApiFactory.AdminPassword), HttpStatusCode.OK);
        Assert.False(string.IsNullOrEmpty(login.Token));
        Assert.Equal("RegionalAgency", login.RoleName);

        await Expect(LoginAsync(ApiFactory.AdminUsername, "wrong"), HttpStatusCode.Unauthorized);
        await Expect(LoginAsync("nobody", "wrong"), HttpStatusCode.Unauthorized);
    }
}

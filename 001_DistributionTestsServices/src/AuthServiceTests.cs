/*
 * Unit tests for AuthService.LoginAsync, with the user repository and JWT token service replaced
 * by Moq mocks. A real PasswordHasher builds the stored hashes, so the service gets genuine hashes
 * to check request passwords against. Each failure test (unknown user, inactive user, wrong
 * password) expects null and no token generated. The success tests check that the response copies
 * the token and user fields, and that the token is generated exactly once.
 */
using Distribution.Features.Auth;
using Distribution.Features.User;
using Distribution.Infra.Authorization;
using Distribution.Models;
using Microsoft.AspNetCore.Identity;
using Moq;
using Xunit;

namespace Distribution.Tests.Services;

public class AuthServiceTests
{
    private readonly AuthService _sut;
    private readonly Mock<IUserRepository> _userRepo = new();
    private readonly Mock<IJwtTokenService> _tokenService = new();
    private readonly PasswordHasher<Models.User> _hasher = new();

    /// <summary>
    /// xUnit creates a new instance for each test, so every test starts with fresh mocks and
    /// setups.
    /// </summary>
    public AuthServiceTests()
    {
        _sut = new AuthService(_userRepo.Object, _tokenService.Object);
    }

    /// <summary>
    /// Gives the username "testuser" and role "Sales", which the setups and success assertions rely
    /// on.
    /// </summary>
    private Models.User ActiveUserWithPassword(string password)
    {
        return new Models.User
        {
            Id = Guid.NewGuid(),
            Username = "testuser",
            FullName = "Test User",
            IsActive = true,
            FK_RoleId = Guid.NewGuid(),
            PasswordHash = _hasher.HashPassword(null!, password),
            Role = new Models.Role { Name = "Sales", Level = 10 }
        };
    }
    
    [Fact]
    public async Task LoginAsync_ReturnsNull_WhenUserNotFound()
    {
        // It.IsAny makes the lookup return null for whatever username the service passes.
        _userRepo.Setup(r => r.GetByUsernameAsync(It.IsAny<string>())).ReturnsAsync((Models.User?)null);

        var result = await _sut.LoginAsync(new LoginRequest("nobody", "pass"));

        Assert.Null(result);
        _tokenService.Verify(t => t.GenerateToken(It.IsAny<Models.User>()), Times.Never);
    }

    [Fact]
    public async Task LoginAsync_ReturnsNull_WhenUserIsInactive()
    {
        var user = ActiveUserWithPassword("secret");
        // Only the active flag changes and the password still matches, so null can come only from
        // the inactivity check.
        user.IsActive = false;
        _userRepo.Setup(r => r.GetByUsernameAsync("testuser")).ReturnsAsync(user);

        var result = await _sut.LoginAsync(new LoginRequest("testuser", "secret"));

        Assert.Null(result);
        _tokenService.Verify(t => t.GenerateToken(It.IsAny<Models.User>()), Times.Never);
    }

    [Fact]
    public async Task LoginAsync_ReturnsNull_WhenPasswordIsWrong()
    {
        var user = ActiveUserWithPassword("correct");
        _userRepo.Setup(r => r.GetByUsernameAsync("testuser")).ReturnsAsync(user);

        var result = await _sut.LoginAsync(new LoginRequest("testuser", "wrong"));

        Assert.Null(result);
        _tokenService.Verify(t => t.GenerateToken(It.IsAny<Models.User>()), Times.Never);
    }

    [Fact]
    public async Task LoginAsync_ReturnsLoginResponse_WhenCredentialsAreValid()
    {
        var user = ActiveUserWithPassword("secret");
        _userRepo.Setup(r => r.GetByUsernameAsync("testuser")).ReturnsAsync(user);
        // The setup matches only the same user object the repository returns; any other argument
        // gets null from the loose mock.
        _tokenService.Setup(t => t.GenerateToken(user)).Returns("jwt-token");

        var result = await _sut.LoginAsync(new LoginRequest("testuser", "secret"));

        Assert.NotNull(result);
        Assert.Equal("jwt-token", result.Token);
        Assert.Equal(user.Id, result.UserId);
        Assert.Equal("testuser", result.Username);
        Assert.Equal("Sales", result.RoleName);
    }

    [Fact]
    public async Task LoginAsync_CallsGenerateToken_OnSuccess()
    {
        var user = ActiveUserWithPassword("pass");
        _userRepo.Setup(r => r.GetByUsernameAsync(It.IsAny<string>())).ReturnsAsync(user);
        _tokenService.Setup(t => t.GenerateToken(user)).Returns("token");

        await _sut.LoginAsync(new LoginRequest("testuser", "pass"));

        _tokenService.Verify(t => t.GenerateToken(user), Times.Once);
    }

}

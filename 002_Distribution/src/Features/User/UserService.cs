/*
 * Applies user-management rules on top of the user repository and treats inactive users as absent,
 * so reads, updates, role and scope changes and deactivation return null or false for them. Each
 * write opens a unit of work, stages its changes through the repository and commits. On any
 * exception it rolls back and rethrows. Create and role assignment re-read the user with its role
 * so that the response carries the role name.
 */
using Distribution.Infra.UoW;
using Distribution.Models;
using Microsoft.AspNetCore.Identity;

namespace Distribution.Features.User;

public class UserService
{
    private readonly IUserRepository _userRepo;
    private readonly IUnitOfWork _unitOfWork;
    /// <summary>
    /// A single hasher instance per service produces the stored hash from the plain password on
    /// create.
    /// </summary>
    private readonly PasswordHasher<Models.User> _hasher = new();

    public UserService(IUserRepository repo, IUnitOfWork uow)
    {
        _userRepo = repo;
        _unitOfWork = uow;
    }

    /// <summary>
    /// A user whose role is not loaded maps to an empty role name rather than null.
    /// </summary>
    private static UserResponse ToResponse(Models.User u) => new(
        u.Id, u.Username, u.FullName, u.FK_RoleId, u.Role?.Name ?? string.Empty,
        u.FK_ReportsToUserId, u.IsActive, u.CreatedAt, u.UpdatedAt);

    public async Task<List<UserResponse>> GetAllAsync()
    {
        var users = await _userRepo.GetAllAsync();
        // Filtering happens in memory after all users are loaded, so inactive users are fetched
        // and then dropped.
        return users.Where(u => u.IsActive).Select(ToResponse).ToList();
    }

    public async Task<UserResponse?> GetByIdAsync(Guid id)
    {
        var user = await _userRepo.GetByIdAsync(id);
        if (user is null || !user.IsActive) return null;
        return ToResponse(user);
    }

    public async Task<UserResponse> CreateAsync(CreateUserRequest request, CancellationToken ct = default)
    {
        var user = new Models.User
        {
            Username = request.Username,
            FullName = request.FullName,
            FK_RoleId = request.RoleId,
            FK_ReportsToUserId = request.ReportsToUserId
        };
        // Only the hash is set on the entity; the plain password stays in the request.
        user.PasswordHash = _hasher.HashPassword(user, request.Password);

        await _unitOfWork.BeginAsync(ct);
        try
        {
            await _userRepo.AddAsync(user);
            await _unitOfWork.CommitAsync(ct);
        }
        catch
        {
            await _unitOfWork.RollbackAsync(ct);
            throw;
        }

        // The user is re-read so that the response includes the role loaded by the repository, and
        // the created user is expected to exist after the commit.
        return ToResponse((await _userRepo.GetByIdAsync(user.Id))!);
    }

    public async Task<UserResponse?> UpdateAsync(Guid id, UpdateUserRequest request, CancellationToken ct = default)
    {
        var user = await _userRepo.GetByIdAsync(id);
        if (user is null || !user.IsActive) return null;

        user.FullName = request.FullName;
        user.UpdatedAt = DateTime.Now;

        await _unitOfWork.BeginAsync(ct);
        try
        {
            _userRepo.Update(user);
            await _unitOfWork.CommitAsync(ct);
        }
        catch
        {
            await _unitOfWork.RollbackAsync(ct);
            throw;
        }

        // The role is unchanged here, so the entity loaded earlier is mapped directly without a
        // re-read.
        return ToResponse(user);
    }

    public async Task<UserResponse?> AssignRoleAsync(Guid id, AssignUserRoleRequest request, CancellationToken ct = default)
    {
        var user = await _userRepo.GetByIdAsync(id);
        if (user is null || !user.IsActive) return null;

        user.FK_RoleId = request.RoleId;
        user.UpdatedAt = DateTime.Now;

        await _unitOfWork.BeginAsync(ct);
        try
        {
            _userRepo.Update(user);
            await _unitOfWork.CommitAsync(ct);
        }
        catch
        {
            await _unitOfWork.RollbackAsync(ct);
            throw;
        }

        // The user is re-read with its role included after the role id changed, so the mapping
        // uses the role loaded for the new id.
        return ToResponse((await _userRepo.GetByIdAsync(user.Id))!);
    }

    public async Task<bool> AssignScopeAsync(Guid id, AssignUserScopeRequest request, CancellationToken ct = default)
    {
        var user = await _userRepo.GetByIdAsync(id);
        if (user is null || !user.IsActive) return false;

        await _unitOfWork.BeginAsync(ct);
        try
        {
            // All three replacements are staged before a single commit, so either all of them are
            // committed together or none are. For example, RegionIds [a, b] with empty RouteIds
            // and StoreIds leaves only region scopes a and b.
            await _userRepo.ReplaceRegionScopesAsync(id, request.RegionIds);
            await _userRepo.ReplaceRouteScopesAsync(id, request.RouteIds);
            await _userRepo.ReplaceStoreScopesAsync(id, request.StoreIds);
            await _unitOfWork.CommitAsync(ct);
        }
        catch
        {
            await _unitOfWork.RollbackAsync(ct);
            throw;
        }

        return true;
    }

    public async Task<bool> DeactivateAsync(Guid id, CancellationToken ct = default)
    {
        var user = await _userRepo.GetByIdAsync(id);
        if (user is null || !user.IsActive) return false;

        await _unitOfWork.BeginAsync(ct);
        try
        {
            // Deactivation is the repository's soft delete, so the user's scope rows are left as
            // they are.
            _userRepo.Remove(user);
            await _unitOfWork.CommitAsync(ct);
        }
        catch
        {
            await _unitOfWork.RollbackAsync(ct);
            throw;
        }

        return true;
    }
}

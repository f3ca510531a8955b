using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Options;

namespace Distribution.Infra.Authorization;

/// <summary>
/// Builds the policy that [Authorize(Policy = "code")] names on demand: a signed-in caller whose
/// role holds that permission code.
/// </summary>
public class PermissionPolicyProvider : DefaultAuthorizationPolicyProvider
{
    public PermissionPolicyProvider(IOptions<AuthorizationOptions> options) : base(options)
    {
    }

    public override async Task<AuthorizationPolicy?> GetPolicyAsync(string policyName)
        => await base.GetPolicyAsync(policyName)
            ?? new AuthorizationPolicyBuilder()
                .RequireAuthenticatedUser()
                .AddRequirements(new PermissionRequirement(policyName))
                .Build();
}

public record PermissionRequirement(string Code) : IAuthorizationRequirement;

/// <summary>
/// Passes when the caller's role holds the requirement's permission code.
/// </summary>
public class PermissionHandler : AuthorizationHandler<PermissionRequirement>
{
    private readonly IPermissionService _permissions;
    private readonly ICurrentUserService _currentUser;

    public PermissionHandler(IPermissionService permissions, ICurrentUserService currentUser)
    {
        _permissions = permissions;
        _currentUser = currentUser;
    }

    protected override async Task HandleRequirementAsync(AuthorizationHandlerContext context, PermissionRequirement requirement)
    {
        if (_currentUser.RoleId is { } roleId && await _permissions.HasPermissionAsync(roleId, requirement.Code))
            context.Succeed(requirement);
    }
}

using System.ComponentModel.DataAnnotations.Schema;

namespace Distribution.Models;

/// <summary>
/// Grant of one permission to one role.
/// </summary>
public class RolePermission
{
    /// <summary>
    /// The key is Id alone, not the role and permission pair; both links are required.
    /// </summary>
    public Guid Id { get; set; } = Guid.NewGuid();
    public Guid FK_RoleId { get; set; }
    public Guid FK_PermissionId { get; set; }
    public bool IsActive { get; set; } = true;
    public DateTime CreatedAt { get; set; } = DateTime.Now;

    [ForeignKey(nameof(FK_RoleId))]
    public Role Role { get; set; } = null!;

    [ForeignKey(nameof(FK_PermissionId))]
    public Permission Permission { get; set; } = null!;
}

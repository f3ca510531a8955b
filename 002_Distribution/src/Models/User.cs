using System.ComponentModel.DataAnnotations.Schema;

namespace Distribution.Models;

/// <summary>
/// A staff account; its role gives permissions and level.
/// </summary>
public class User
{
    public Guid Id { get; set; } = Guid.NewGuid();
    public string Username { get; set; } = string.Empty;
    public string PasswordHash { get; set; } = string.Empty;
    public string FullName { get; set; } = string.Empty;
    /// <summary>
    /// Required role; permissions come through the role's RolePermission rows, not through the
    /// user.
    /// </summary>
    public Guid FK_RoleId { get; set; }
    /// <summary>
    /// Optional self-reference; null leaves the user with no manager above.
    /// </summary>
    public Guid? FK_ReportsToUserId { get; set; }
    public DateTime? UpdatedAt { get; set; }
    public bool IsActive { get; set; } = true;
    public DateTime CreatedAt { get; set; } = DateTime.Now;

    [ForeignKey(nameof(FK_RoleId))]
    public Role Role { get; set; } = null!;

    [ForeignKey(nameof(FK_ReportsToUserId))]
    public User? ReportsTo { get; set; }
}

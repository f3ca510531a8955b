/*
 * Transaction control: begin, commit, roll back and save, each awaitable with an optional
 * cancellation token.
 */
namespace Distribution.Infra.UoW;

public interface IUnitOfWork
{
    Task BeginAsync(CancellationToken ct = default);
    Task CommitAsync(CancellationToken ct = default);
    Task RollbackAsync(CancellationToken ct = default);
    Task SaveChangesAsync(CancellationToken ct = default);
}

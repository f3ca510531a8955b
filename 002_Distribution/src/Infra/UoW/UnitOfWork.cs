/*
 * Keeps at most one open transaction on the request's context, held in _transaction from
 * BeginAsync until CommitAsync or RollbackAsync disposes it.
 */
using Distribution.Data;
using Microsoft.EntityFrameworkCore.Storage;

namespace Distribution.Infra.UoW;

/// <summary>
/// One transaction over the request's AppDBContext: BeginAsync opens it, CommitAsync saves the
/// staged changes and commits, RollbackAsync undoes it.
/// </summary>
public class UnitOfWork : IUnitOfWork
{
    private readonly AppDBContext _context;
    private IDbContextTransaction? _transaction;

    public UnitOfWork(AppDBContext context) => _context = context;

    public async Task BeginAsync(CancellationToken ct = default)
        => _transaction = await _context.Database.BeginTransactionAsync(ct);

    /// <summary>
    /// Without BeginAsync this still saves, inside EF's own per-save transaction, and then returns.
    /// </summary>
    public async Task CommitAsync(CancellationToken ct = default)
    {
        await _context.SaveChangesAsync(ct);
        if (_transaction is null) return;
        await _transaction.CommitAsync(ct);
        await EndAsync();
    }

    public async Task RollbackAsync(CancellationToken ct = default)
    {
        // Without an open transaction this does nothing, and in no case does it discard changes
        // the context still tracks.
        if (_transaction is null) return;
        await _transaction.RollbackAsync(ct);
        await EndAsync();
    }

    public Task SaveChangesAsync(CancellationToken ct = default) => _context.SaveChangesAsync(ct);

    private async Task EndAsync()
    {
        await _transaction!.DisposeAsync();
        _transaction = null;
    }
}

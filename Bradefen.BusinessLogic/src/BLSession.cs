using System.Reflection;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic;

/// <summary>
/// One unit of work of the business logic: owns a <see cref="DAO.DAOSession"/> and hands out
/// business logic classes that all work through it. Dispose it when done.
/// </summary>
public class BLSession : IDisposable
{
    private readonly Dictionary<Type, object> _businessLogics = new();
    private bool _disposed;

    public BLSession()
    {
        DAOSession = new DAOSession();
    }

    /// <summary>
    /// The DAO session every business logic class of this session works through.
    /// </summary>
    public DAOSession DAOSession { get; }

    /// <summary>
    /// Gets the business logic class <typeparamref name="T"/> of this session; it is created on first
    /// use with the session's DAO session (its constructor may be internal) and reused afterwards.
    /// </summary>
    public T GetBL<T>() where T : class
    {
        ObjectDisposedException.ThrowIf(_disposed, this);
        if (!_businessLogics.TryGetValue(typeof(T), out var bl))
        {
            bl = Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new object[] { DAOSession }, null)!;
            _businessLogics[typeof(T)] = bl;
        }
        return (T)bl;
    }

    public void Dispose()
    {
        if (_disposed)
            return;
        _disposed = true;
        foreach (var bl in _businessLogics.Values.OfType<IDisposable>())
            bl.Dispose();
        _businessLogics.Clear();
        DAOSession.Dispose();
    }
}

using System.Data.SqlTypes;
using OpenVas.Net.Data;
using OpenVas.Net.Data.Requests;
using OpenVas.Net.Data.Responses;
using OpenVas.Net.Serialization;
using OpenVas.Net.Utils;

namespace OpenVas.Net.API;

/// <summary>
/// Used for performing authenticated requests to the OpenVAS daemon.
///
/// You can use <see cref="OVDaemon"/> to create these contexts.
/// </summary>
public class AuthenticationContext:IDisposable
{
    /// <summary>
    /// The daemon handles sending requests and is told when this context is disposed.
    /// </summary>
    private readonly OVDaemon _daemon;
    /// <summary>
    /// Held with the credentials, but nothing in this class reads it.
    /// </summary>
    private readonly OVUser _user;

    /// <summary>
    /// Once set it is never cleared, so a disposed context cannot be revived.
    /// </summary>
    private bool _isDisposed;
    
    /// <summary>
    /// Returns true if the authentication is valid and has not been disposed.
    /// <see cref="OVDaemon.CreateAuthenticationContext"/> is guaranteed to return valid contexts.
    /// </summary>
    public bool IsValid { get => !_isDisposed; }

    /// <summary>
    /// User's credentials.
    /// </summary>
    public UserCredentials Credentials { get; }

    /// <summary>
    /// Returns daemon instance.
    /// </summary>
    internal OVDaemon Daemon => _daemon;

    /// <summary>
    /// A null user, daemon or credentials argument throws at once, so later calls can rely on all
    /// three being set.
    /// </summary>
    public AuthenticationContext(UserCredentials credentials, OVUser user, OVDaemon daemon)
    {
        _user = user ?? throw new ArgumentNullException(nameof(user));
        _daemon = daemon ?? throw new ArgumentNullException(nameof(daemon));
        Credentials = credentials ?? throw new ArgumentNullException(nameof(credentials));
    }

    /// <summary>
    /// Invalidates the authentication.
    /// </summary>
    public void Dispose()
    {
        // Repeated Dispose calls return here, so the daemon is notified only once.
        if (_isDisposed)
            return;

        // Set before notifying the daemon, so any EnsureValid call made during
        // InvalidateAuthentication already sees the context as invalid.
        _isDisposed = true;
        _daemon.InvalidateAuthentication(this);
    }

    /// <summary>
    /// Throws ObjectDisposedException if the authentication is not valid.
    /// </summary>
    /// <exception cref="ObjectDisposedException"></exception>
    internal void EnsureValid()
    {
        // Internal guard that request paths call before using the context.
        if (_isDisposed)
            throw new ObjectDisposedException(nameof(AuthenticationContext), "This authentication context has been disposed.");
    }
}

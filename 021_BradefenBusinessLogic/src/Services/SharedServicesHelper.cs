using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Bradefen.BusinessLogic.Services;

/// <summary>
/// Holds the services the host creates once (after its start) so that business logic that is not
/// built by dependency injection can reach them.
/// </summary>
public static class SharedServicesHelper
{
    private static readonly ConcurrentDictionary<Type, ISharedService> _services = new ConcurrentDictionary<Type, ISharedService>();

    public static void AddSharedService(ISharedService service)
    {
        ArgumentNullException.ThrowIfNull(service);
        _services[service.GetType()] = service;
    }

    /// <summary>
    /// Returns the shared service that is a T, or null while none has been added.
    /// </summary>
    public static T GetSharedService<T>() where T : class, ISharedService
    {
        return _services.Values.OfType<T>().FirstOrDefault();
    }
}

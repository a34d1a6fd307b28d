namespace Bradefen.BusinessLogic.Services;

/// <summary>
/// Holds the services the host shares with the business logic (registered once at start).
/// </summary>
public static class SharedServicesHelper
{
    private static readonly List<ISharedService> _services = new();

    /// <summary>
    /// Registers a service; a null service is ignored.
    /// </summary>
    public static void AddSharedService(ISharedService service)
    {
        if (service == null)
            return;
        lock (_services)
        {
            _services.Add(service);
        }
    }

    /// <summary>
    /// The latest registered service of type <typeparamref name="T"/>, or null when none is registered.
    /// </summary>
    public static T GetSharedService<T>() where T : class, ISharedService
    {
        lock (_services)
        {
            return _services.OfType<T>().LastOrDefault();
        }
    }
}

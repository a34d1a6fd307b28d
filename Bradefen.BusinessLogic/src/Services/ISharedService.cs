namespace Bradefen.BusinessLogic.Services;

/// <summary>
/// A service the host creates once and hands to the business logic through
/// <see cref="SharedServicesHelper"/>.
/// </summary>
public interface ISharedService
{
}

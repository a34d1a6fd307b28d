namespace Bradefen.BusinessLogic.Services;

/// <summary>
/// A service that the host creates once and shares with the business logic through
/// SharedServicesHelper.
/// </summary>
public interface ISharedService
{
}

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// An AD user together with its password breaches.
/// </summary>
public class AssetAdUserWithBreachesDTO : AssetAdUserDTO
{
}

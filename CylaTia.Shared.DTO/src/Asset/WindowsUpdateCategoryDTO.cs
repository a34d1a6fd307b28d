using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// Category of a Windows update.
/// </summary>
[DataContract]
public class WindowsUpdateCategoryDTO
{
}

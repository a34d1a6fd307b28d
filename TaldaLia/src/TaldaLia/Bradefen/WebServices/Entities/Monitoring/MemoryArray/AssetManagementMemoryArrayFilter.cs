using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.MemoryArray
{
    /// <summary>
    /// Filter implementation for DTO type Asset
    /// </summary>
    [DataContract]
    public class AssetManagementMemoryArrayFilter : AssetManagementMemoryArrayOverviewFilter
    {
    }
}

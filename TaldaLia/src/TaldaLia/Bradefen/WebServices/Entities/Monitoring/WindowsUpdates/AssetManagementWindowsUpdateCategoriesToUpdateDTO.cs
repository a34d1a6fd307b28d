/*
 * Records one pairing of a Windows update key with an update category key.
 */
using TaldaLia.Bradefen.WebServices.Resources.Attributes;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    [DataContract]
    public class AssetManagementWindowsUpdateCategoriesToUpdateDTO : BaseDTO
    {
        [DataMember]
        public int WindowsUpdateI3D { get; set; }

        [DataMember]
        public int WindowsUpdateCategoryI3D { get; set; }
    }
}

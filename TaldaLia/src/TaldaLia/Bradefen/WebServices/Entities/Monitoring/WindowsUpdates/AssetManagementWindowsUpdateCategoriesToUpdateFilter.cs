using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    /// <summary>
    /// Each list narrows the query independently. A null list means the criterion is not applied by
    /// the sender.
    /// </summary>
    [DataContract]
    public class AssetManagementWindowsUpdateCategoriesToUpdateFilter
    {
        /// <summary>
        /// I3D of AssetManagementWindowsUpdateCategoriesToUpdate
        /// </summary>
        [DataMember]
        public List<int> I3Ds { get; set; }

        /// <summary>
        /// I3D of WindowsUpdate
        /// </summary>
        [DataMember]
        public List<int> WindowsUpdateI3Ds { get; set; }

        /// <summary>
        /// I3D of WindowsUpdateCategory
        /// </summary>
        [DataMember]
        public List<int> WindowsUpdateCategoryI3Ds { get; set; }
    }
}

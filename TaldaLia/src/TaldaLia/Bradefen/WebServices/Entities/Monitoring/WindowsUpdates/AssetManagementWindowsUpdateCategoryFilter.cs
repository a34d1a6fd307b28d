/*
 * Filters update categories by a list of keys and a list of names, either of which may be null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    [DataContract]
    public class AssetManagementWindowsUpdateCategoryFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<string> Names { get; set; }
    }
}

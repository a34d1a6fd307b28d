/*
 * Data contract that narrows a device overview to a list of customer keys; the list is null unless
 * set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.DocuBoard
{
    [DataContract]
    public class AssetManagementDeviceOverviewFilter
    {
        [DataMember]
        public List<int> CustomerI3Ds { get; set; }
    }
}

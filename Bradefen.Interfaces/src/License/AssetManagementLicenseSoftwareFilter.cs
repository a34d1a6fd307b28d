/*
 * Carries criteria for license software entries as two I3D lists, one by software and one by
 * product. Both are null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.License
{
    [DataContract]
    public class AssetManagementLicenseSoftwareFilter
    {
        [DataMember]
        public List<int> I3Ds
        {
            get;
            set;
        }

        [DataMember]
        public List<int> ProductI3Ds
        {
            get;
            set;
        }
    }
}

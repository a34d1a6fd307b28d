/*
 * Carries criteria for license containers by I3D, category and customer I3D. Category is a list,
 * so several categories can be given at once.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.License
{
    [DataContract]
    public class AssetManagementLicenseContainerFilter
    {
        [DataMember]
        public List<int> I3Ds
        {
            get;
            set;
        }

        [DataMember]
        public List<AssetManagementLicenseContainerCategory> Category
        {
            get;
            set;
        }

        [DataMember]
        public List<int> CustomerI3Ds
        {
            get;
            set;
        }
    }
}

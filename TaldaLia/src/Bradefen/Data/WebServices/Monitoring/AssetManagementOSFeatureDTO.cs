/*
 * Describes one operating-system feature of a device as a data contract. It holds the feature's
 * own ID, an optional parent ID and a list of child features of the same type, so a feature tree
 * can be sent as nested objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementOSFeatureDTO : BaseDTO, IAssetManagementOSFeature
    {
        [DataMember]
        public virtual int FeatureID { get; set; }

        [DataMember]
        public virtual Nullable<int> FeatureParentID { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int EmergencyPlanCount { get; set; }

        /// <summary>
        /// Null until assigned, since the property has no initializer.
        /// </summary>
        [DataMember]
        public virtual IList<AssetManagementOSFeatureDTO> OSFeatures { get; set; }
        }
}

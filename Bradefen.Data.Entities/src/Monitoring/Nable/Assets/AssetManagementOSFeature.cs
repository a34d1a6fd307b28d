/*
 * Describes one operating system feature of a device, identified by FeatureID and an optional
 * FeatureParentID. OSFeatures can hold child features of the same type, which lets the objects
 * form a tree.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementOSFeature : BaseEntity
    {
        [System.Runtime.Serialization.DataMember]
        public virtual int FeatureID
        {
            get; set;
        }

        /// <summary>
        /// Nullable, so a feature can have no parent number at all.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual int? FeatureParentID
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual string Name
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual int DeviceI3D
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual int EmergencyPlanCount
        {
            get; set;
        }

        /// <summary>
        /// A list of the same type. Nothing here fills it or keeps it in step with FeatureParentID,
        /// and it may be null.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual IList<AssetManagementOSFeature> OSFeatures
        {
            get; set;
        }
    }
}

/*
 * Gives the per-device part of a patch overview: device number and name, online and crawler flags,
 * device class, and whether patching is enabled. Unlike the patch entities, it does not derive
 * from BaseEntity and is not marked Serializable. Some of its properties are virtual and others
 * are not.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementPatchDeviceOverview
    {
        [System.Runtime.Serialization.DataMember]
        public int DeviceI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember]
        public string DeviceName
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable flags keep "no information" apart from a known false.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public virtual bool? DeviceOnline
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual bool? IsSystemCrawlerInstalled
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public string DeviceClass
        {
            get; set;
        }

        [System.Runtime.Serialization.DataMember]
        public virtual bool IsPatchEnabled
        {
            get; set;
        }
    }
}

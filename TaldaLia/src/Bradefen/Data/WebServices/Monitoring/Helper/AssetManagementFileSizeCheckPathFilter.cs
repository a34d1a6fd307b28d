using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    /// <summary>
    /// Class to configure DataContract
    /// </summary>
    [DataContract]
    public class AssetManagementFileSizeCheckPathFilter
    {
        /// <summary>
        /// get or set i3d
        /// </summary>
        [DataMember]
        public virtual int I3D { get; set; }

        /// <summary>
        /// get or set FileSizeCheckI3D
        /// </summary>
        [DataMember]
        public virtual int FileSizeCheckI3D { get; set; }
    }
}

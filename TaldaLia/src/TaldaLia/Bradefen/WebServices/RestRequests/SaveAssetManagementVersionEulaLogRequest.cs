using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Like the scheduler job variant but without a job i3d. PackageI3D is a plain int, so leaving
    /// it unset sends 0; EulaAccepted likewise defaults to false.
    /// </summary>
    [DataContract]
    public class SaveAssetManagementVersionEulaLogRequest
    {
        /// <summary>
        /// Gets/Sets the package I3D so that it can be queried whether an eula is attached
        /// </summary>
        [DataMember]
        public int PackageI3D { get; set; }
        /// <summary>
        /// Gets/Sets the event caused by the user
        /// </summary>
        [DataMember]
        public bool EulaAccepted { get; set; }
        /// <summary>
        /// Gets/Sets the version name which the user accepted
        /// </summary>
        [DataMember]
        public string VersionName { get; set; }
        /// <summary>
        /// Gets/Sets the version number which the user accepted
        /// </summary>
        [DataMember]
        public string VersionNumber { get; set; }
    }
}

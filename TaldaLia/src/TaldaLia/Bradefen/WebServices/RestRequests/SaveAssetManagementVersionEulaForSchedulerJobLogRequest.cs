using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Both i3ds are plain ints, so an unset one is sent as 0 rather than null. EulaAccepted
    /// defaults to false, so it must be set explicitly to report an acceptance.
    /// </summary>
    [DataContract]
    public class SaveAssetManagementVersionEulaForSchedulerJobLogRequest
    {
        /// <summary>
        /// Gets/Sets the PackagePortal I3D so that it can be queried whether an eula is attached
        /// </summary>
        [DataMember]
        public int PackagePortalI3D { get; set; }
        /// <summary>
        /// Gets/Sets the PatchManagementDeployableJob I3D so that a destinction can be made if the eula from the updates should be called from the patch profile or standard template
        /// </summary>
        [DataMember]
        public int PatchManagementDeployableJobI3D { get; set; }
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

/*
 * Payload for saving a patch overview entry for one customer's device, made of a title, an
 * optional install flag, an installation result and a message.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class AssetManagementPatchOverviewSave
    {
        [DataMember]
        public virtual int CustomerI3D { get; set; }

        [DataMember]
        public virtual int DeviceI3D { get; set; }

        [DataMember]
        public string Title { get; set; }

        /// <summary>
        /// Nullable, so null stays distinct from false.
        /// </summary>
        [DataMember]
        public virtual bool? NeedToInstall { get; set; }

        [DataMember]
        public virtual string InstallationResult { get; set; }

        [DataMember]
        public virtual string InstallMessage { get; set; }
    }
}

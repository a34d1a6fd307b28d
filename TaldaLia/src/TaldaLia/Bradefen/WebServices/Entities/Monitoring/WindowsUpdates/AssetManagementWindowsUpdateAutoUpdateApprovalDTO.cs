/*
 * Maps each of five update severity levels (critical, important, moderate, low and other) to a
 * WindowsUpdatesActionKindEnum action, so the device policy's AutoUpdateApproval holds one action
 * per level.
 */
using TaldaLia.Bradefen.WebServices.Resources.Attributes;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    [DataContract]
    public class AssetManagementWindowsUpdateAutoUpdateApprovalDTO
    {
        /// <summary>
        /// The global:: prefix is needed because, inside the TaldaLia.Bradefen namespace, a bare
        /// Bradefen would resolve to TaldaLia.Bradefen first and not to the root Bradefen
        /// namespace.
        /// </summary>
        [DataMember]
        public global::Bradefen.Interfaces.DocuBoard.Device.WindowsUpdatesActionKindEnum Critical { get; set; }

        [DataMember]
        public global::Bradefen.Interfaces.DocuBoard.Device.WindowsUpdatesActionKindEnum Important { get; set; }

        [DataMember]
        public global::Bradefen.Interfaces.DocuBoard.Device.WindowsUpdatesActionKindEnum Moderate { get; set; }

        [DataMember]
        public global::Bradefen.Interfaces.DocuBoard.Device.WindowsUpdatesActionKindEnum Low { get; set; }

        [DataMember]
        public global::Bradefen.Interfaces.DocuBoard.Device.WindowsUpdatesActionKindEnum Other { get; set; }
    }
}

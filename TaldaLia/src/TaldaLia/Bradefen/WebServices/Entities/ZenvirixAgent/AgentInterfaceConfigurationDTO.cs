/*
 * Holds the per-customer settings for which sections the agent interface shows. CustomerI3D is
 * required by its type while CustomerSiteI3D is nullable, so a setting can apply to a customer
 * without naming a site. Every other member is a bool that is false unless set. The Show and
 * SubItem flags are independent values, and this class does not turn a SubItem flag off when the
 * matching Show flag is off.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent
{
    [DataContract]
    public class AgentInterfaceConfigurationDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public int CustomerI3D
        {
            get;
            set;
        }

        [DataMember]
        public int? CustomerSiteI3D
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowAgent
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowYourDevice
        {
            get;
            set;
        }

        [DataMember]
        public bool SubItemHardware
        {
            get;
            set;
        }

        [DataMember]
        public bool SubItemSoftware
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowBirdSize
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowTools
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowSoftware
        {
            get;
            set;
        }

        [DataMember]
        public bool SubItemTasks
        {
            get;
            set;
        }

        [DataMember]
        public bool SubItemWindowsUpdates
        {
            get;
            set;
        }

        [DataMember]
        public bool SubItemKiosk
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowRemoteMaintenance
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowRequestsAndSupport
        {
            get;
            set;
        }

        [DataMember]
        public bool SubItemSupport
        {
            get;
            set;
        }

        [DataMember]
        public bool SubItemInvoices
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowContact
        {
            get;
            set;
        }

        /// <summary>
        /// DisableWebRightValidation is only carried here; nothing in this class checks it.
        /// </summary>
        [DataMember]
        public bool DisableWebRightValidation
        {
            get;
            set;
        }

        #endregion
    }
}

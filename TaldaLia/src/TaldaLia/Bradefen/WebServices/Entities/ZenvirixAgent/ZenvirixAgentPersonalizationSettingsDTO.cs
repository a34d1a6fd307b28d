/*
 * Holds the caption texts, color string, byte[] pictures and show/hide switches of the agent's
 * look. Every member is an auto-property with no checks. The byte[] members travel as raw bytes
 * inside the message, so their size adds directly to each transfer, and the bool switches are
 * false unless set.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.ZenvirixAgent;

namespace TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent
{
    /// <summary>
    /// Branding and contact display settings for the agent. Implements
    /// IZenvirixAgentPersonalizationSettings, so members must stay in line with that interface.
    /// </summary>
    [DataContract]
    public class ZenvirixAgentPersonalizationSettingsDTO : BaseDTO, IZenvirixAgentPersonalizationSettings
    {
        #region Properties

        [DataMember]
        public string TitleBarCaption
        {
            get;
            set;
        }

        /// <summary>
        /// CompanyColor is a string; its format is not checked or converted here.
        /// </summary>
        [DataMember]
        public string CompanyColor
        {
            get;
            set;
        }

        /// <summary>
        /// CompanyLogo, CompanyIcon, RemoteMaintenanceLogo and RsoBackground hold bytes as given.
        /// They may be null, and this class sets no size limit.
        /// </summary>
        [DataMember]
        public byte[] CompanyLogo
        {
            get;
            set;
        }

        [DataMember]
        public byte[] CompanyIcon
        {
            get;
            set;
        }

        [DataMember]
        public byte[] RemoteMaintenanceLogo
        {
            get;
            set;
        }

        /// <summary>
        /// RemoteMaintenanceDownloadlink is stored as plain text and is not validated as a link
        /// here.
        /// </summary>
        [DataMember]
        public string RemoteMaintenanceDownloadlink
        {
            get;
            set;
        }

        [DataMember]
        public string RemoteMaintenanceButtontext
        {
            get;
            set;
        }

        /// <summary>
        /// The Show flags each default to false, so a new instance has every contact switch off
        /// until it is set.
        /// </summary>
        [DataMember]
        public bool ShowMandantAdress
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowPhonenumberSales
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowPhonenumberSupport
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowNameAdvisor
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowNameSales
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowPictureSales
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowPictureAdvisor
        {
            get;
            set;
        }

        [DataMember]
        public string CustomTextField
        {
            get;
            set;
        }

        [DataMember]
        public string RsoTitleBarCaption
        {
            get;
            set;
        }

        [DataMember]
        public byte[] RsoBackground
        {
            get;
            set;
        }

        #endregion
    }
}

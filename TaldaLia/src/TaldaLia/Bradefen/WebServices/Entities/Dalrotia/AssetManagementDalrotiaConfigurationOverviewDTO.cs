/*
 * Holds a summary view of a configuration: its identity, device, template fields, seven module
 * states and the ProActiv and Firewall flags. The detailed scanner, mail, web, update and list
 * settings are left out. One constructor fills it from a full configuration, and the parameterless
 * one leaves every property at its default for callers that set values themselves.
 */
using System.Runtime.Serialization;

using Bradefen.Interfaces.Dalrotia;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia
{
    [DataContract]
    public class AssetManagementDalrotiaConfigurationOverviewDTO : BaseDTO
    {
        /// <summary>
        /// Assigns each summary value from the given configuration, including the inherited I3D. A
        /// null argument throws NullReferenceException on the first assignment. The state members
        /// are assigned as they are, with no copying done here.
        /// </summary>
        public AssetManagementDalrotiaConfigurationOverviewDTO(AssetManagementDalrotiaConfigurationDTO configuration)
        {
            I3D = configuration.I3D;
            DeviceI3D = configuration.DeviceI3D;
            IsTemplate = configuration.IsTemplate;
            TemplateName = configuration.TemplateName;
            DalrotiaGuard = configuration.DalrotiaGuard;
            MailScanner = configuration.MailScanner;
            WebGuard = configuration.WebGuard;
            ShellExtension = configuration.ShellExtension;
            Rootkit = configuration.Rootkit;
            DeviceProtection = configuration.DeviceProtection;
            Scheduler = configuration.Scheduler;
            ProActiv = configuration.ProActiv;
            Firewall = configuration.Firewall;
        }

        public AssetManagementDalrotiaConfigurationOverviewDTO()
        {
        }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public bool IsTemplate { get; set; }

        [DataMember]
        public string TemplateName { get; set; }

        [DataMember]
        public AssetManagementDalrotiaModuleState DalrotiaGuard { get; set; }

        [DataMember]
        public AssetManagementDalrotiaModuleState MailScanner { get; set; }

        [DataMember]
        public AssetManagementDalrotiaModuleState WebGuard { get; set; }

        [DataMember]
        public AssetManagementDalrotiaAntiRootkitState ShellExtension { get; set; }

        [DataMember]
        public AssetManagementDalrotiaAntiRootkitState Rootkit { get; set; }

        [DataMember]
        public AssetManagementDalrotiaModuleState DeviceProtection { get; set; }

        [DataMember]
        public AssetManagementDalrotiaSchedulerState Scheduler { get; set; }

        [DataMember]
        public bool ProActiv { get; set; }

        [DataMember]
        public bool Firewall { get; set; }
    }
}

namespace Bradefen.Data.Entities.Dalrotia
{
    /// <summary>
    /// A lightweight copy of the device/template fields and module states from
    /// AssetManagementDalrotiaConfiguration. Those fields must stay the same in name and type, or the
    /// two views drift apart.
    /// </summary>
    public class AssetManagementDalrotiaConfigurationOverview : BaseEntity
    {
        public virtual int DeviceI3D { get; set; }

        public virtual bool IsTemplate { get; set; }
        public virtual string TemplateName { get; set; }

        public virtual Bradefen.Interfaces.Dalrotia.AssetManagementDalrotiaModuleState DalrotiaGuard { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.AssetManagementDalrotiaModuleState MailScanner { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.AssetManagementDalrotiaModuleState WebGuard { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.AssetManagementDalrotiaAntiRootkitState ShellExtension { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.AssetManagementDalrotiaAntiRootkitState Rootkit { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.AssetManagementDalrotiaModuleState DeviceProtection { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.AssetManagementDalrotiaSchedulerState Scheduler { get; set; }
        public virtual bool ProActiv { get; set; }
        public virtual bool Firewall { get; set; }
    }
}

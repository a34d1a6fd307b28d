/*
 * Maps VM hardware rows to AssetManagementVMHardwares through FluentNHibernate, keyed by I3D and
 * tied to a virtual machine through VirtualMachineI3D.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset
{
    /// <summary>
    /// VM Hardware Information of the NABLE.
    /// </summary>
    public class AssetManagementVMHardwareMaps : ClassMap<AssetManagementVMHardware>
    {
        public AssetManagementVMHardwareMaps()
        {
            Table("AssetManagementVMHardwares");
            Id(id => id.I3D);

            Map(a => a.VirtualMachineI3D).Column("VirtualMachineI3D");
            // Nullable() lets schema generation create these two columns as nullable.
            Map(a => a.CPUCount).Column("CPUCount").Nullable();
            Map(a => a.Memory).Column("Memory").Nullable();
        }
    }
}

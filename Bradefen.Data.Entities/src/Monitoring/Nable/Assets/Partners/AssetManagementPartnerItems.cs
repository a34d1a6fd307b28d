/*
 * Partner key with its linked devices, applications and SNMP devices, grouped by kind; the
 * constructor sets all three lists to empty lists so callers can add without null checks.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Partners;

public class AssetManagementPartnerItems
{
    public int PartnerI3D { get; set; }

    public IList<AssetManagementDevice> Devices { get; set; }
    public IList<AssetManagementApplication> Applications { get; set; }
    public IList<AssetManagementSNMPDetail> SnmpDevices { get; set; }

    public AssetManagementPartnerItems()
    {
        Devices = new List<AssetManagementDevice>();
        Applications = new List<AssetManagementApplication>();
        SnmpDevices = new List<AssetManagementSNMPDetail>();
    }
}

/*
 * System data of one device, tied to it by DeviceI3D; several names match properties of WMI's
 * Win32_ComputerSystem. Total memory is a string while slot counts are int. The password, power
 * and thermal states are nullable int, so a missing reading stays null instead of 0. Many of these
 * fields also appear on IAssetManagementDevice, so keep the two in step when adding such fields.
 */
using System;

namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementComputerSystem
    {
        string Manufacturer { get; set; }
        string Model { get; set; }
        string SerialNumber { get; set; }
        string TotalPhysicalMemory { get; set; }
        int PopulatedMemory_Slots { get; set; }
        int TotalMemory_Slots { get; set; }
        string UUID { get; set; }
        string NetBIOSName { get; set; }
        string SystemType { get; set; }
        bool QSTEnabled { get; set; }

        int DeviceI3D { get; set; }
        System.Nullable<int> AdminPasswordStatus { get; set; }
        string Description { get; set; }
        string DNSHostName { get; set; }
        string Domain { get; set; }
        System.Nullable<int> PowerState { get; set; }
        System.Nullable<int> PowerSupplyState { get; set; }
        string SystemSKUNumber { get; set; }
        System.Nullable<int> ThermalState { get; set; }
        string UserName { get; set; }
        int EmergencyPlanCount { get; set; }
    }
}

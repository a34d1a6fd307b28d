/*
 * One memory module of a device, tied by DeviceI3D and optionally to a memory array by
 * MemoryArrayI3D. Most names match properties of WMI's Win32_PhysicalMemory. Numeric and flag
 * fields are nullable, but Capacity and Speed are strings, so comparing them as numbers needs
 * parsing first.
 */
using System;

namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementMemory
    {
		string Location { get; set; }
        int DeviceI3D { get; set; }
        int? MemoryArrayI3D { get; set; }
        string PartNumber { get; set; }
        string SerialNumber { get; set; }
        string Type { get; set; }
        string Manufacturer { get; set; }
        string Speed { get; set; }
        string Capacity { get; set; }
        string Caption { get; set; }
        string CreationClassName { get; set; }
        int? DataWidth { get; set; }
        string Description { get; set; }
        string DeviceLocator { get; set; }
        /// <summary>
        /// FormFactor, MemoryType and TypeDetail stay raw ints; no enum here maps their codes.
        /// </summary>
        int? FormFactor { get; set; }
        bool? HotSwappable { get; set; }
        DateTime? InstallDate { get; set; }
        int? InterleaveDataDepth { get; set; }
        int? InterleavePosition { get; set; }
        int? MemoryType { get; set; }
        string Model { get; set; }
        string Name { get; set; }
        string OtherIdentifyingInfo { get; set; }
        int? PositionInRow { get; set; }
        bool? PoweredOn { get; set; }
        bool? Removable { get; set; }
        bool? Replaceable { get; set; }
        string SKU { get; set; }
        string Status { get; set; }
        string Tag { get; set; }
        int? TotalWidth { get; set; }
        int? TypeDetail { get; set; }
        string Version { get; set; }

        int EmergencyPlanCount { get; set; }
    }
}

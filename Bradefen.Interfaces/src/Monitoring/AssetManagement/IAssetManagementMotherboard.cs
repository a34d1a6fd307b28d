/*
 * Declares the settable properties of a motherboard entry: maker, product, version, serial and
 * BIOS data, physical size, identifying details and status.
 */
using System;

namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementMotherboard
    {
        string Manufacturer { get; set; }
        string Product { get; set; }
        string Version { get; set; }
        string SerialNumber { get; set; }
        string BiosVersion { get; set; }
        int DeviceI3D { get; set; }
        /// <summary>
        /// Depth, Height and Width are nullable, so a dimension that was never reported reads as
        /// null rather than 0.
        /// </summary>
        int? Depth { get; set; }
        string Description { get; set; }
        int? Height { get; set; }
        /// <summary>
        /// HotSwappable is a nullable bool, so it has three states: true, false and unknown.
        /// </summary>
        bool? HotSwappable { get; set; }
        string Model { get; set; }
        string Name { get; set; }
        string OtherIdentifyingInfo { get; set; }
        string PartNumber { get; set; }
        string SKU { get; set; }
        string Status { get; set; }
        int? Width { get; set; }
        int EmergencyPlanCount { get; set; }
    }
}

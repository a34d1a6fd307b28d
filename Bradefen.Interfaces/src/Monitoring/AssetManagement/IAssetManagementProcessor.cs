/*
 * Declares a processor entry: name, description, clock speed, core count, architecture,
 * identifiers, vendor, type and status fields.
 */
namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementProcessor
    {
        string Name { get; set; }
        string Description { get; set; }
        /// <summary>
        /// MaxClockSpeed is a string, so numeric use needs parsing.
        /// </summary>
        string MaxClockSpeed { get; set; }
        /// <summary>
        /// NumberOfCores is a plain int, so a value that is never set reads as 0, not null.
        /// </summary>
        int NumberOfCores { get; set; }
        string Architecture { get; set; }
        string CPUID { get; set; }
        string Vendor { get; set; }
        int DeviceI3D { get; set; }
        int? Characteristics { get; set; }
        int? CpuStatus { get; set; }
        string DeviceID { get; set; }
        string ProcessorId { get; set; }
        int? ProcessorType { get; set; }
        string SerialNumber { get; set; }
        string Status { get; set; }
        int? StatusInfo { get; set; }
        string SystemName { get; set; }
        int EmergencyPlanCount { get; set; }
    }
}

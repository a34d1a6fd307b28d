/*
 * Filter for startup program queries by record, device, program name, command and enabled state,
 * with paging and sort direction.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class AssetManagementStartupProgramFilter
    {
        [DataMember] public int I3D { get; set; }
        [DataMember] public int DeviceI3D { get; set; }
        [DataMember] public string ProgramName { get; set; }
        [DataMember] public string Command { get; set; }
        /// <summary>
        /// Nullable, so the enabled state can be left unset rather than being forced to false.
        /// </summary>
        [DataMember] public bool? IsEnabled { get; set; }

        [DataMember] public bool IsPaging { get; set; }
        [DataMember] public int Page { get; set; }
        [DataMember] public int EntriesPerPage { get; set; }
        [DataMember] public bool SortDescending { get; set; }
    }
}

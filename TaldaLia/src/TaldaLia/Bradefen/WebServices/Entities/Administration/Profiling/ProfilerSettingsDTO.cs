/*
 * Profiler settings over a data contract; the retention in days is nullable, so an absent value
 * can be sent apart from 0.
 */
using System.Runtime.Serialization;


namespace TaldaLia.Bradefen.WebServices.Entities.Administration.Profiling
{
    [DataContract]
    public class ProfilerSettingsDTO
    {
        [DataMember]
        public bool IsExtendedReceiptProfilingActive { get; set; }

        [DataMember]
        public int? KeepExtendedProfilingRecordsForXDays { get; set; }
    }
}

/*
 * Interval kinds for repeating timings, each with a German unit label as description.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Bradefen.Interfaces.Time
{
    /// <summary>
    /// STypes for recursive intervall
    /// </summary>
    [DataContract]
    public enum TimingSettingsIntervalKinds
    {
        [EnumMember]
        [Description("Tag(e)")]
        Daily = 0,
        [EnumMember]
        [Description("Wöchentlich")]
        Weekly = 1,
        [EnumMember]
        [Description("Monat(e)")]
        Monthly = 2,
        [EnumMember]
        [Description("Jahr(e)")]
        Yearly = 3,
        /// <summary>
        /// Quarterly comes last with value 4 rather than between monthly and yearly, so the values
        /// do not run from short to long intervals.
        /// </summary>
        [EnumMember]
        [Description("Quartal(e)")]
        Quarterly = 4
    }
}

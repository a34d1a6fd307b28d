/*
 * Three serializable range values, Default, First and Last, numbered 0 to 2, each with a German
 * Description text.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.BradefenReportEngine
{
    /// <summary>
    /// On a DataContract enum, data contract serialization accepts only values marked EnumMember,
    /// so a new value needs that attribute too.
    /// </summary>
    [DataContract]
    public enum BinSettingsRange
    {
        [EnumMember, Description("Standard")]
        Default = 0,
        [EnumMember, Description("Erste Seite")]
        First = 1,
        [EnumMember, Description("Letzte Seite")]
        Last = 2,
    }
}

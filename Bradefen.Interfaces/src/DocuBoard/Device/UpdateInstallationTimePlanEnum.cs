/*
 * Sets whether a timed update installation plan repeats weekly (0) or monthly (1); each member has
 * a German display description.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.Device
{
    [DataContract]
    public enum UpdateInstallationTimePlanEnum
    {
        [EnumMember]
        [System.ComponentModel.Description("Wöchentlich")]
        Weekly = 0,

        [EnumMember]
        [System.ComponentModel.Description("Monatlich")]
        Monthly = 1
    }
}

/*
 * Serializable choice between AllCustomers (0) and DynamicCustomers (1), each with a German
 * Description text.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Bradefen.Interfaces.ChecklistArea
{
    [DataContract]
    public enum CustomerSearchOption : int
    {
        [EnumMember]
        [Description("Alle Kunden")]
        AllCustomers,

        [EnumMember]
        [Description("nur ausgewählte Kunden")]
        DynamicCustomers
    }
}

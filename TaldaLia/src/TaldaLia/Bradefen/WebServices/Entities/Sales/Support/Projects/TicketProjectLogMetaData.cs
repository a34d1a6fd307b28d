/*
 * Versioned base metadata for project log entries, plus a progress subtype that adds the old and
 * new integer values of a change.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.Projects
{
    [DataContract]
    public class TicketProjectLogMetaDataDTO
    {
        [DataMember] public int Version { get; set; }
    }

    [DataContract]
    public class TicketProjectLogProgressDataDTO : TicketProjectLogMetaDataDTO
    {
        [DataMember] public int OldValue { get; set; }

        [DataMember] public int NewValue { get; set; }
    }
}

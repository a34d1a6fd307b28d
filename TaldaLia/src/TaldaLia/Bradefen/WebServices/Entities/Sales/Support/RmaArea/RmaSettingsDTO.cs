/*
 * Serializable RMA settings: optional helpdesk type, main category and priority references, an own
 * customer number, a contract-selection flag, short-text and description templates for RMA
 * tickets, and optional customer and own storage values. Unlike most classes here, it does not
 * derive from BaseDTO.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.RmaArea
{
    [DataContract]
    public class RmaSettingsDTO
    {
        [DataMember] public int? RmaHelpdeskTypeI3D { get; set; }

        [DataMember] public int? RmaHelpdeskMainCategoryI3D { get; set; }

        [DataMember] public int? RmaHelpdeskPriorityI3D { get; set; }

        [DataMember] public int? RmaOwnCustomerNumber { get; set; }

        [DataMember] public bool ShowContractSelection { get; set; }

        [DataMember] public string RmaTicketShortTextTemplate { get; set; }
        [DataMember] public string RmaTicketDescriptionTemplate { get; set; }
        [DataMember] public int? RmaCustomerStorage { get; set; }
        [DataMember] public int? RmaOwnStorage { get; set; }
    }
}

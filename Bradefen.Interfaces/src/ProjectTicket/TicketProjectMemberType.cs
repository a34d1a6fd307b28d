/*
 * Member roles in a ticket project; numbering starts at 1, so default 0 matches no member.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ProjectTicket;

[DataContract]
public enum TicketProjectMemberType
{
    [EnumMember]
    ProjectOwner = 1,

    [EnumMember]
    ProjectMember = 2
}

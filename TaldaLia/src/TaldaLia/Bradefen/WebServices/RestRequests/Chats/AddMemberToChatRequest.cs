/*
 * Data contract naming one chat by ChatI3D and one employee by EmployeeI3D to add to it.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Chats;

[DataContract(Name = nameof(AddMemberToChatRequest))]
public class AddMemberToChatRequest
{
    [DataMember]
    public int ChatI3D {  get; set; }
    [DataMember]
    public int EmployeeI3D { get; set; }
}

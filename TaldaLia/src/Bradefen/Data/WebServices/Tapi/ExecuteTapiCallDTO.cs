/*
 * Request carrying the number to dial and the EmployeeI3D of the employee placing the call.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Tapi
{
    [DataContract]
    public class ExecuteTapiCallDTO
    {
        [DataMember]
        public string ReceiverNumber { get; set; }

        [DataMember]
        public int EmployeeI3D { get; set; }
    }
}

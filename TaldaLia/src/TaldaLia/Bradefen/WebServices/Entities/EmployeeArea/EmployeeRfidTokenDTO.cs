/*
 * Carries one RFID token assigned to an employee, with when it was created and by which employee;
 * both employee references are non-nullable ints.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.EmployeeArea
{
    [DataContract]
    public class EmployeeRfidTokenDTO : BaseDTO
    {
        [DataMember]
        public int EmployeeI3D { get; set; }

        [DataMember]
        public string RfidToken { get; set; }

        [DataMember]
        public DateTime CreatedAt { get; set; }

        [DataMember]
        public int CreatedByEmployeeI3D { get; set; }
    }
}

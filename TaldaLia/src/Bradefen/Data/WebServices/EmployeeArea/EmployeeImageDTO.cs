/*
 * Data contract carrying only an employee image as raw bytes, plus the members of BaseDTO.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Administration;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.EmployeeArea
{
    [DataContract]
    public class EmployeeImageDTO : BaseDTO
    {
        [DataMember]
        public Byte[] Image { get; set; }
    }
}

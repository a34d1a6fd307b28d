/*
 * Records one inventory log entry: which inventory, which employee, when, and a message text.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.InventoryManagement
{
    [DataContract]
    public class InventoryLogDTO : BaseDTO
    {
        [DataMember]
        public int InventoryI3D { get; set; }

        [DataMember]
        public int EmployeeI3D { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string Notification { get; set; }
    }
}

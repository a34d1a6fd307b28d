/*
 * Holds the criteria for querying EDI management log entries. StartDate, EndDate, WithTest and
 * SupplierI3D can be left null, while WithSupplier is always sent as true or false.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.EDI
{
    [DataContract]
    public class EDIManagementLogFilter
    {
        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public bool? WithTest { get; set; }

        [DataMember]
        public int? SupplierI3D { get; set; }

        [DataMember]
        public bool WithSupplier { get; set; }
    }
}

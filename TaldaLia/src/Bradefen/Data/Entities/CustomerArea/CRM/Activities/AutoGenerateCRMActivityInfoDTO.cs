/*
 * Data contract, extending BaseDTO, with a finished flag, customer and address contact ids, an
 * optional recurring date and an optional object reference given as id, kind and number.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.Entities.CustomerArea.CRM.Activities
{
    [DataContract]
    public class AutoGenerateCRMActivityInfoDTO : BaseDTO
    {
        [DataMember]
        public bool IsFinished { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int AddressContactI3D { get; set; }

        [DataMember]
        public DateTime? RecuringDate { get; set; }

        [DataMember]
        public int? ObjectI3D { get; set; }

        [DataMember]
        public int? ObjectKind { get; set; }

        [DataMember]
        public int? ObjectNumber { get; set; }
    }
}

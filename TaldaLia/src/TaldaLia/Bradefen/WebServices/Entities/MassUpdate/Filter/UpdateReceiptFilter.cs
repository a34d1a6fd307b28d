/*
 * Pairs a receipt I3D with its object kind for a mass update; both are non-nullable, so unset
 * values read as 0 or the enum default.
 */
using Bradefen.Interfaces;

using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.MassUpdate.Filter
{
    [DataContract()]
    public class UpdateReceiptFilter
    {
        [DataMember()]
        public Int32 ReceiptI3D { get; set; }

        [DataMember()]
        public BradefenObjectKindNumeric ObjectKind { get; set; }
    }
}

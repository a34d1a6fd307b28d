/*
 * Filters Bitdefender company lookups by one customer reference, a list of them, or both, and
 * either one can be left out of a request.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus.Bitdefender
{
    [DataContract]
    public class BitdefenderCompanyFilter
    {
        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }
    }
}

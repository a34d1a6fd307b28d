/*
 * Request body carrying a list of OTC strings; the list stays null unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia
{
    [DataContract]
    public class RefreshOTCActivationDateRequestDTO
    {
        [DataMember]
        public List<string> OTCs { get; set; }
    }
}

/*
 * Records one click on a web link for serialization. It pairs the clicked link's I3D with a
 * non-nullable click time.
 */
using Bradefen.Interfaces.WebLinks;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WebLinks
{
    [DataContract]
    public class WebLinkClickDTO : BaseDTO
    {
        [DataMember]
        public int WebLinkI3D { get; set; }
        [DataMember]
        public DateTime Date { get; set; }
    }
}

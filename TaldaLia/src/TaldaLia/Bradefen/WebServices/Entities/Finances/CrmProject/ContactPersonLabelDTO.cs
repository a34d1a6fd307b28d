/*
 * Holds four separate contact person label strings, numbered one to four; each is null unless set,
 * since nothing initializes them.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Finances.CrmProject
{
    [DataContract]
    public class ContactPersonLabelDTO
    {
        [DataMember]
        public string ContactPersonLabel1 { get; set; }

        [DataMember]
        public string ContactPersonLabel2 { get; set; }

        [DataMember]
        public string ContactPersonLabel3 { get; set; }

        [DataMember]
        public string ContactPersonLabel4 { get; set; }
    }
}

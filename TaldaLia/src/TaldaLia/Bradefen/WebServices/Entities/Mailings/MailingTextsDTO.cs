/*
 * Data contract for one mailing text entry: variable values keyed by name, the owning mailing
 * data, a send flag, an email, a date, and optional survey and contact references.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Mailings
{
    [DataContract]
    public class MailingTextsDTO : BaseDTO
    {
        [DataMember]
        public Dictionary<string, string> Variables { get; set; }
        [DataMember]
        public int? MailingDataI3D { get; set; }
        [DataMember]
        public bool? Send { get; set; }
        [DataMember]
        public string EMail { get; set; }
        [DataMember]
        public DateTime? Date { get; set; }
        [DataMember]
        public int? SurveyI3D { get; set; }
        [DataMember]
        public int? AccountAddressContactI3D { get; set; }
    }
}

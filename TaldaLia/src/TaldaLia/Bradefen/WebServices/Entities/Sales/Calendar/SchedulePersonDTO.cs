/*
 * Links a schedule entry to a person and an optional article, with state, busy state, category,
 * mail entry id and mail system kept as plain nullable ints and strings.
 */
using System.Runtime.Serialization;


namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Calendar
{
    [DataContract]
    public class SchedulePersonDTO : BaseDTO
    {

        [DataMember]
        public int? ScheduleI3D { get; set; }

        [DataMember]
        public int? PersonalI3D { get; set; }

        [DataMember]
        public int? ArticleI3D { get; set; }

        [DataMember]
        public int? State { get; set; }

        [DataMember]
        public string MailEntryID { get; set; }

        [DataMember]
        public int? BusyState { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public int? MailSystem { get; set; }
    }
}

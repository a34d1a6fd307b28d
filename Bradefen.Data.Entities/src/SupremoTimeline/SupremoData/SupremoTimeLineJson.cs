/*
 * Data-contract form of a timeline record, with dates held as plain strings. No DataMember sets a
 * Name, so each property name, such as owner_id, is also its serialized key.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.SupremoTimeline.SupremoData
{
    [DataContract]
    public class SupremoTimeLineJson : BaseEntity
    {
        [DataMember]
        public string _id { get; set; }
        [DataMember]
        public string owner_id { get; set; }
        /// <summary>
        /// Start and stop dates stay raw strings here, unlike the DateTime fields of
        /// SupremoTimeLine, so a conversion is needed between the two.
        /// </summary>
        [DataMember]
        public string start_date { get; set; }
        [DataMember]
        public string stop_date { get; set; }
        [DataMember]
        public int duration { get; set; }
        [DataMember]
        public string group_name { get; set; }
        [DataMember]
        public string machine_name { get; set; }
        [DataMember]
        public int destination_id { get; set; }
        [DataMember]
        public string note { get; set; }
        [DataMember]
        public int UserI3D { get; set; }
    }
}

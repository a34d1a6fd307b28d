/*
 * A web link action option carrying a reminder date, caption and text; every property is a
 * [DataMember], so all three are serialized.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.WebLinks;

namespace Bradefen.Data.Entities.Mailings
{
    [DataContract]
    public class ReminderOptions : IWebLinkActionOption
    {

        [DataMember]
        public DateTime? ReminderDate { get; set; }

        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public string Text { get; set; }
    }

}

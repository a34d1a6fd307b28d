/*
 * Selects account log entries by a list of account numbers and an optional date range; every
 * member can be left null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{    
    [DataContract]
    public class AccountLogFilter
    {
        [DataMember]
        public List<int> AccountI3Ds { get; set; }

        /// <summary>
        /// Each bound is optional, so a range can be open on either side.
        /// </summary>
        [DataMember]
        public DateTime? DateBetweenFrom { get; set; }

        [DataMember]
        public DateTime? DateBetweenTo { get; set; }
    }
}

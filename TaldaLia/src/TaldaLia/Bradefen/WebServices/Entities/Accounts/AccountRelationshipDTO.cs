/*
 * Describes a link from an account to a partner account and one of the partner's contacts, with
 * that contact's details and notification flags.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    [DataContract]
    public class AccountRelationshipDTO
    {
        [DataMember]
        public int AccountI3D { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        /// <summary>
        /// The partner account and contact numbers are nullable, so a relationship can exist
        /// without a partner contact, and the matching name fields may then be empty.
        /// </summary>
        [DataMember]
        public int? PartnerAccountI3D { get; set; }

        [DataMember]
        public string PartnerAccountName { get; set; }

        [DataMember]
        public int? PartnerAccountContactI3D { get; set; }

        [DataMember]
        public string PartnerAccountContact { get; set; }

        [DataMember]
        public string PartnerAccountContactMail { get; set; }

        [DataMember]
        public string PartnerAccountContactDepartment { get; set; }

        [DataMember]
        public string PartnerAccountContactPhone { get; set; }

        [DataMember]
        public string PartnerAccountContactJob { get; set; }

        /// <summary>
        /// Each notification flag is a plain bool and defaults to false, so a relationship sent
        /// without them has every notification off.
        /// </summary>
        [DataMember]
        public bool NotifyAtCrmActivities { get; set; }

        [DataMember]
        public bool NotifyAtOffers { get; set; }

        [DataMember]
        public bool NotifyAtOrders { get; set; }

        [DataMember]
        public bool NotifyAtCrmActivitiesTo { get; set; }

        [DataMember]
        public bool NotifyAtCrmActivitiesBCC { get; set; }
    }
}

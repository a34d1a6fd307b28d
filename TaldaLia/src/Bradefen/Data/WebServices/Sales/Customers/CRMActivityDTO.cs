/*
 * Transfers one CRM activity record: its name, description and state, the people involved as
 * integer keys, several optional dates, and display strings for the creator, editor and contact.
 * [Serializable] next to [DataContract] also lets the runtime's field-based formatters handle the
 * type, while DataContractSerializer uses only the [DataMember] properties.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Data.Entities.CustomerArea.CRM.Activities.Mobile;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    [Serializable]
    [DataContract]
    public class CRMActivityDTO : BaseDTO
    {
        [DataMember]
        public int State { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public int ContactPerson { get; set; }
        /// <summary>
        /// The dates are nullable, so an unset date serializes as nil instead of DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? DueDate { get; set; }
        [DataMember]
        public int ReceiverEmployee { get; set; }
        [DataMember]
        public int ObjectI3D { get; set; }
        /// <summary>
        /// Type is the ActivityTypes enum. DataContractSerializer writes it by member name, so an
        /// incoming value that is not a member of the receiver's enum fails to deserialize.
        /// </summary>
        [DataMember]
        public ActivityTypes Type { get; set; }
        [DataMember]
        public int Creator { get; set; }
        [DataMember]
        public int ObjectKind { get; set; }
        [DataMember]
        public DateTime? Date { get; set; }
        [DataMember]
        public DateTime? FollowUpDate { get; set; }
        [DataMember]
        public bool EMailMessage { get; set; }
        [DataMember]
        public bool OutlookSync { get; set; }
        [DataMember]
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// InitialsCreater and CreaterDisplayText are display text sent with the record, separate
        /// from the integer Creator key.
        /// </summary>
        [DataMember]
        public string InitialsCreater { get; set; }
        [DataMember]
        public string CreaterDisplayText { get; set; }
        [DataMember]
        public string InitialsEditor { get; set; }
        [DataMember]
        public string FullNameContactPerson { get; set; }
        [DataMember]
        public int TelemarketingI3D { get; set; }
    }
}

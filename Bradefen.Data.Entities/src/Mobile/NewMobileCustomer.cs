/*
 * Represents a customer as seen by mobile clients: master data such as name and contact channels,
 * info texts, up to six advisers, classification data, and the customer's addresses, CRM
 * activities and helpdesk entries. Each of the three child collections is held as an IList and
 * mirrored by an array property. The IList members carry XmlIgnore and no DataMember, so XML and
 * data-contract output see only the arrays. Each array getter builds a fresh copy of its list, and
 * each setter replaces the list with a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.Entities.CustomerArea.CustomerDetails;

namespace Bradefen.Data.Entities.Mobile
{
    [DataContract]
    [Serializable]
    public class NewMobileCustomer : PersistedEntity
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual int State { get; set; }

        [DataMember]
        public virtual bool Locked { get; set; }

        [DataMember]
        public virtual string Matchcode { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Phone { get; set; }

        [DataMember]
        public virtual string Fax { get; set; }

        [DataMember]
        public virtual string EMail { get; set; }

        [DataMember]
        public virtual string Website { get; set; }

        [XmlIgnore]
        public virtual IList<NewMobileAddress> AddressesList { get; set; }

        /// <summary>
        /// A null list gives null rather than an empty array, while an empty list gives an empty
        /// array, so callers can tell "no list" from "no addresses".
        /// </summary>
        [DataMember]
        public virtual NewMobileAddress[] Addresses
        {
            get
            {
                if (AddressesList == null)
                {
                    return null;
                }

                return AddressesList.ToArray();
            }

            set
            {
                // The list is rebuilt from the passed array, so changing that array afterwards
                // does not affect AddressesList.
                this.AddressesList = value == null ? null : value.ToList();
            }
        }

        [XmlIgnore]
        public virtual IList<NewMobileCRM> CRMsList { get; set; }

        /// <summary>
        /// Uses the same copy rules as Addresses: every read allocates a new array from CRMsList,
        /// so a loop that reads it repeatedly should keep the result in a local variable.
        /// </summary>
        [DataMember]
        public virtual NewMobileCRM[] CRMs
        {
            get
            {
                if (CRMsList == null)
                {
                    return null;
                }

                return CRMsList.ToArray();
            }

            set
            {
                CRMsList = value == null ? null : value.ToList();
            }
        }


        [XmlIgnore]
        public virtual IList<NewMobileHelpdesk> HelpdesksList { get; set; }

        /// <summary>
        /// A null HelpdesksList reads as null. A non-null list is copied into a new array on each
        /// read, and assigning an array replaces the list with a fresh copy.
        /// </summary>
        [DataMember]
        public virtual NewMobileHelpdesk[] Helpdesks
        {
            get
            {
                if (this.HelpdesksList != null)
                {
                    return this.HelpdesksList.ToArray();
                }

                return null;
            }

            set
            {
                HelpdesksList = value == null ? null : value.ToList();
            }
        }
        [DataMember]
        public virtual string Comment { get; set; }

        [DataMember]
        public virtual string Offerinfo { get; set; }

        [DataMember]
        public virtual string Orderinfo { get; set; }

        [DataMember]
        public virtual string Deliveryinfo { get; set; }

        [DataMember]
        public virtual string Billinfo { get; set; }

        [DataMember]
        public virtual string Pickupinfo { get; set; }

        [DataMember]
        public virtual string Creditinfo { get; set; }

        [DataMember]
        public virtual string FreeText01 { get; set; }

        /// <summary>
        /// Each adviser appears twice, as an employee object and as a nullable id, and the
        /// auto-properties do not keep the two in step. Code that changes one must update the other
        /// itself; for example, setting Adviser1 leaves Adviser1I3D at its old value.
        /// </summary>
        [DataMember]
        public virtual NewMobileEmployee Adviser1 { get; set; }

        [DataMember]
        public virtual int? Adviser1I3D { get; set; }

        [DataMember]
        public virtual NewMobileEmployee Adviser2 { get; set; }

        [DataMember]
        public virtual int? Adviser2I3D { get; set; }

        [DataMember]
        public virtual NewMobileEmployee Adviser3 { get; set; }

        [DataMember]
        public virtual int? Adviser3I3D { get; set; }

        [DataMember]
        public virtual NewMobileEmployee Adviser4 { get; set; }

        [DataMember]
        public virtual int? Adviser4I3D { get; set; }

        [DataMember]
        public virtual NewMobileEmployee Adviser5 { get; set; }

        [DataMember]
        public virtual int? Adviser5I3D { get; set; }

        [DataMember]
        public virtual NewMobileEmployee Adviser6 { get; set; }

        [DataMember]
        public virtual int? Adviser6I3D { get; set; }

        [DataMember]
        public virtual SalesArea SalesArea { get; set; }

        [DataMember]
        public virtual CustomerAncestry Ancestry { get; set; }

        [DataMember]
        public virtual CustomerClassification Classification { get; set; }

        [DataMember]
        public virtual string AccountingNumber { get; set; }

        [DataMember]
        public virtual BaseAssetCondition PaymentConditionInvoice { get; set; }

        /// <summary>
        /// Unlike the other members of this class, the two directory ids are not virtual, so a
        /// subclass cannot override them.
        /// </summary>
        [DataMember]
        public int? EmergencyPlanDirectoryI3D { get; set; }

        [DataMember]
        public int? MonitoringAssetsDirectoryI3D { get; set; }
    }
}

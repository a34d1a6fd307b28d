/*
 * Describes one contact person for mobile clients: names, phone and e-mail fields, salutation and
 * the id of the address the person belongs to. Picture and PictureExt are excluded from both the
 * data contract and XML serialization.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Bradefen.Data.Entities.CustomerArea;

namespace Bradefen.Data.Entities.Mobile
{
    [DataContract]
    [Serializable]
    public class NewMobileContactPerson : PersistedEntity
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual int State { get; set; }

        [DataMember]
        public virtual string FirstName { get; set; }

        [DataMember]
        public virtual string LastName { get; set; }

        [DataMember]
        public virtual string PhoneNumber { get; set; }

        [DataMember]
        public virtual string EMail1 { get; set; }

        [DataMember]
        public virtual string EMail2 { get; set; }

        [DataMember]
        public virtual string Mobile { get; set; }

        /// <summary>
        /// The address is linked by id, not by object reference, so an address holding its contact
        /// persons and a contact person pointing back do not form a reference cycle.
        /// </summary>
        [DataMember]
        public virtual int AddressI3D { get; set; }

        [DataMember]
        public virtual ContactSalutation CustomerSalutation { get; set; }

        /// <summary>
        /// Copies made by the DataContract or XML serializers come back without the image bytes and
        /// extension.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual byte[] Picture { get; set; }

        [XmlIgnore]
        [IgnoreDataMember]
        public virtual string PictureExt { get; set; }
    }
}

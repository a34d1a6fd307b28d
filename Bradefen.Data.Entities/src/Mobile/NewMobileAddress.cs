/*
 * Carries one customer address, with the owning customer's id and the address's contact persons,
 * as a data contract for mobile clients. Contact persons are held in an IList, and the
 * ContactPersons array property wraps that list so the serializer sees an array.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;

namespace Bradefen.Data.Entities.Mobile
{
    [DataContract]
    public class NewMobileAddress : PersistedEntity
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual int State { get; set; }

        [DataMember]
        public virtual string City { get; set; }

        [DataMember]
        public virtual string Zip { get; set; }

        [DataMember]
        public virtual string Street { get; set; }

        [DataMember]
        public virtual int CustomerI3D { get; set; }

        /// <summary>
        /// The list has no DataMember and is kept out of XML, so the data contract and XML output
        /// see contact persons only through ContactPersons.
        /// </summary>
        [XmlIgnore]
        public virtual IList<NewMobileContactPerson> ContactPersonsList { get; set; }
        /// <summary>
        /// Each read builds a new array and each write replaces the list with a new List, so
        /// editing the returned array leaves ContactPersonsList unchanged; null passes through as
        /// null both ways.
        /// </summary>
        [DataMember]
        public virtual NewMobileContactPerson[] ContactPersons
        {
            get
            {
                if (ContactPersonsList != null)
                {
                    return ContactPersonsList.ToArray();
                }

                return null;
            }

            set
            {
                this.ContactPersonsList = value != null ? value.ToList() : null;
            }
        }
        [DataMember]
        public virtual string Department { get; set; }

        [DataMember]
        public virtual int Default { get; set; }
    }
}

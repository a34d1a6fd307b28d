/*
 * A node in a helpdesk category tree, holding a name and its child nodes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Bradefen.Data.Entities.Mobile
{
    [DataContract]
    [Serializable]
    public class NewMobileHelpdeskCategory : PersistedEntity
    {
        [DataMember]
        public virtual int I3D { get; set; }

        /// <summary>
        /// This reference is kept out of both data contract and XML serialization, so the tree
        /// serializes downward through Childs with no back-reference to the parent; ParentIndex
        /// travels instead.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual NewMobileHelpdeskCategory Parent { get; set; }

        [DataMember]
        public virtual int? ParentIndex { get; set; }

        [DataMember]
        public virtual IList<NewMobileHelpdeskCategory> Childs { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [IgnoreDataMember]
        public virtual int Number { get; set; }

    }
}

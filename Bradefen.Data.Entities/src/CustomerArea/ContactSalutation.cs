using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.CustomerArea
{
    /// <summary>
    /// Class for SharedComponents ContactSalutation
    /// </summary>
    [Serializable]
    [DataContract]
    public class ContactSalutation : PersistedEntity
    {
        /// <summary>
        /// Title I3D
        /// </summary>
        [DataMember]
        public virtual int I3D { get; set; }

        /// <summary>
        /// Title of salutation
        /// </summary>
        [DataMember]
        public virtual string Title { get; set; }

        /// <summary>
        /// Salutation of contact person/customer
        /// </summary>
        [DataMember]
        public virtual string Salutation { get; set; }
    }
}

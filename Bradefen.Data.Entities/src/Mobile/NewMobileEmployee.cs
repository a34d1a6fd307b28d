/*
 * Identifies one employee by id, state, first and last name and short sign; the CRM, customer and
 * department types embed it to name creators, receivers, advisers and members.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Mobile
{
    [DataContract]
    [Serializable]
    public class NewMobileEmployee : PersistedEntity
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
        public virtual string ShortSign { get; set; }
    }
}

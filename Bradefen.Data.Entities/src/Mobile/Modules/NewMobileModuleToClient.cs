/*
 * Assigns one module to one mobile client, storing a Namespace string with each assignment.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Modules;

namespace Bradefen.Data.Entities.Mobile.Modules
{
    [DataContract]
    [Serializable]
    public class NewMobileModuleToClient : PersistedEntity
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual Module Module { get; set; }

        [DataMember]
        public virtual NewMobileClient Client { get; set; }

        [DataMember]
        public virtual string Namespace { get; set; }
    }
}

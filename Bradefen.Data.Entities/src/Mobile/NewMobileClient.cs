/*
 * Identifies one client by id and name for mobile callers, together with the array of modules
 * attached to it.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Modules;

namespace Bradefen.Data.Entities.Mobile
{
    [DataContract]
    [Serializable]
    public class NewMobileClient : PersistedEntity
    {
        [DataMember]
        public virtual int I3D { get; set; }
        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual Module[] ModuleArray { get; set; }
    }
}

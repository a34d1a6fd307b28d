/*
 * Names one kind of module action that NewMobileModuleActionLog entries point to, with a Linkable
 * flag per type.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Mobile.Modules
{
    [DataContract]
    [Serializable]
    public class NewMobileModuleActionType : PersistedEntity
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual bool Linkable { get; set; }
    }
}

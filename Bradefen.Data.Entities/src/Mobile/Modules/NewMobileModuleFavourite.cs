/*
 * Marks one module as a favourite of one employee. Sort gives its place in that employee's list,
 * and BigSize is a size flag kept per favourite.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Modules;

namespace Bradefen.Data.Entities.Mobile.Modules
{
    [DataContract]
    [Serializable]
    public class NewMobileModuleFavourite : PersistedEntity
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual NewMobileEmployee Employee { get; set; }

        [DataMember]
        public virtual Module Module { get; set; }

        [DataMember]
        public virtual bool BigSize { get; set; }

        [DataMember]
        public virtual int Sort { get; set; }
    }
}

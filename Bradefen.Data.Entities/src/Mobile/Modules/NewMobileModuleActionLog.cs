/*
 * Records one action an employee took in a module: its action type, its time, a text, and the
 * object it touched, given by kind and id.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Modules;

namespace Bradefen.Data.Entities.Mobile.Modules
{
    [DataContract]
    [Serializable]
    public class NewMobileModuleActionLog : PersistedEntity
    {
        [DataMember]
        public virtual int I3D { get; set; }

        [DataMember]
        public virtual NewMobileEmployee Employee { get; set; }

        [DataMember]
        public virtual Module Module { get; set; }

        [DataMember]
        public virtual string LogText { get; set; }

        [DataMember]
        public virtual DateTime Date { get; set; }

        /// <summary>
        /// The object is held as two plain ints rather than a reference, so one log type covers
        /// every kind of object.
        /// </summary>
        [DataMember]
        public virtual int ObjectKindI3D { get; set; }

        [DataMember]
        public virtual int ObjectI3D { get; set; }

        [DataMember]
        public virtual NewMobileModuleActionType ActionType { get; set; }
    }
}

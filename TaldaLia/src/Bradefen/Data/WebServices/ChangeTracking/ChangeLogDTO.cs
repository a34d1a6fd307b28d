/*
 * Serializable change-log entry for one Property of one object, identified by ObjectI3D and
 * ObjectKind. It holds OldValue and NewValue as strings, the Date, and the app user as both
 * AppUserI3D and AppUserName.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.ChangeTracking
{
    [DataContract]
    public class ChangeLogDTO : BaseDTO
    {
        [DataMember]
        public int ObjectI3D { get; set; }
        [DataMember]
        public Bradefen.Interfaces.BradefenObjectKindNumeric ObjectKind { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public DateTime Date { get; set; }
        /// <summary>
        /// Values travel as text whatever their original type, so readers must parse them back
        /// themselves.
        /// </summary>
        [DataMember]
        public string OldValue { get; set; }
        [DataMember]
        public string NewValue { get; set; }
        [DataMember]
        public string Property { get; set; }
        [DataMember]
        public int AppUserI3D { get; set; }
        [DataMember]
        public string AppUserName { get; set; }
    }
}

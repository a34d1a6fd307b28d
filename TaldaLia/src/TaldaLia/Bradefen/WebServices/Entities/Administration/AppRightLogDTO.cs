/*
 * Carries one log entry over a data contract: a kind, the affected object as text, a description,
 * the creator with creation date and version, and a boolean state, plus whatever members BaseDTO
 * adds.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration
{
    [DataContract]
    public class AppRightLogDTO : BaseDTO
    {
        #region Properties

        [DataMember]
        public AppRightLogKind Kind { get; set; }

        [DataMember]
        public string Object { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int CreatedByI3D { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public string CreatedVersion { get; set; }

        [DataMember]
        public bool State { get; set; }

        #endregion
    }
}

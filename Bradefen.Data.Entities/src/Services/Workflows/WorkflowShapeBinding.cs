/*
 * Serializable link between two workflow items. It records from and to keys with their integer
 * kinds, source and target connection points, an optional kind and connector type, a caption and
 * an optional process key.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Services.Workflows
{
    [Serializable]
    public class WorkflowShapeBinding : BaseEntity
    {
        [DataMember]
        public virtual int Status { get; set; }

        [DataMember]
        public virtual int ReferenceFromI3D { get; set; }

        [DataMember]
        public virtual int ReferenceToI3D { get; set; }

        /// <summary>
        /// These kind values pair with ReferenceFromI3D and ReferenceToI3D to tell what each key
        /// refers to.
        /// </summary>
        [DataMember]
        public virtual int ReferenceFromKind { get; set; }

        [DataMember]
        public virtual int ReferenceToKind { get; set; }

        [DataMember]
        public virtual int SourceConnectionPoint { get; set; }

        [DataMember]
        public virtual int TargetConnectionPoint { get; set; }

        [DataMember]
        public virtual int? Kind { get; set; }

        [DataMember]
        public virtual int? ConnectorType { get; set; }

        [DataMember]
        public virtual string Caption { get; set; }

        [DataMember]
        public virtual int? WorkflowProcessI3D { get; set; }

    }

}

/*
 * Serialized connection between two workflow elements. Each end is given by an I3D key and an int
 * kind, with a connection point on each side, a status and an optional process key.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Services.Workflows
{
    [DataContract]
    [Serializable]
    public partial class WorkflowShapeBindingDTO: BaseDTO
    {
        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public int ReferenceFromI3D { get; set; }

        [DataMember]
        public int ReferenceToI3D { get; set; }

        [DataMember]
        public int ReferenceFromKind { get; set; }

        [DataMember]
        public int ReferenceToKind { get; set; }

        [DataMember]
        public int SourceConnectionPoint { get; set; }

        [DataMember]
        public int TargetConnectionPoint { get; set; }

        /// <summary>
        /// Nullable, so a binding can be sent without a process key.
        /// </summary>
        [DataMember]
        public int? WorkflowProcessI3D { get; set; }
    }
}

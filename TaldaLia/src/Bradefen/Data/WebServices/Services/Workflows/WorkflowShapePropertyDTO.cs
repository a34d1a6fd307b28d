/*
 * Serialized property of a workflow shape, keyed to it by ShapeI3D, with an int Kind and three
 * parameter slots: a nullable int and two strings.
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
    public partial class WorkflowShapePropertyDTO: BaseDTO
    {
        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public int ShapeI3D { get; set; }

        [DataMember]
        public int Kind { get; set; }

        /// <summary>
        /// Nullable&lt;int&gt; is the same type as int?, so an absent value is sent as null.
        /// </summary>
        [DataMember]
        public Nullable<int> ParamInt { get; set; }

        [DataMember]
        public string ParamString { get; set; }

        [DataMember]
        public string ParamText { get; set; }
    }
}

/*
 * Serialized workflow shape. It holds a status, a caption, a shape ID and a condition, its
 * designer position and size as four ints, an optional process key, a list of property contracts,
 * a UID string and helpdesk shape settings.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;


namespace Bradefen.Data.WebServices.Services.Workflows
{
    [DataContract]
    [Serializable]
    public partial class WorkflowShapeDTO : BaseDTO
    {
        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public int ShapeID { get; set; }

        [DataMember]
        public int Condition { get; set; }

        /// <summary>
        /// Left, top, width and height are separate ints, and nothing here checks that width and
        /// height are positive.
        /// </summary>
        [DataMember]
        public int DesignerShapeLeft { get; set; }

        [DataMember]
        public int DesignerShapeTop { get; set; }

        [DataMember]
        public int DesignerShapeWidth { get; set; }

        [DataMember]
        public int DesignerShapeHeight { get; set; }

        [DataMember]
        public int? WorkflowProcessI3D { get; set; }

        /// <summary>
        /// Null until assigned rather than an empty list.
        /// </summary>
        [DataMember]
        public IList<WorkflowShapePropertyDTO> Properties { get; set; }

        [DataMember]
        public string UID { get; set; }

        [DataMember]
        public bool Extended { get; set; }

        [DataMember]
        public HelpDeskShapeSettingDetailDTO HelpDeskShapeSettingDetail { get; set; }
    }
}

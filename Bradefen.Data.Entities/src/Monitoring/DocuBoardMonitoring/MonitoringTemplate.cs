using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
    /// <summary>
    /// Represents a template structure
    /// </summary>
    public class MonitoringTemplate : BaseEntity
    {
        #region reegion property

        /// <summary>
        /// Gets or sets the name of the template
        /// </summary>
        [DataMember]
        public string TemplateName { get; set; }

        /// <summary>
        /// Gets or sets the templatedefaulttype structure value
        /// </summary>
        [DataMember]
        public MonitoringTemplateDefaultType DefaultConfigureType { get; set; }

        /// <summary>
        /// Gets or sets the createdby of the template
        /// </summary>
        [DataMember]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets the createddatetime of the template
        /// </summary>
        [DataMember]
        public DateTime CreatedDatetime { get; set; }

        /// <summary>
        /// Gets or sets the changedby of the template
        /// </summary>
        [DataMember]
        public string ChangedBy { get; set; }

        /// <summary>
        /// Gets or sets the changeddatetime of the template
        /// </summary>
        [DataMember]
        public DateTime? ChangedDatetime { get; set; }

        /// <summary>
        /// Gets or sets the isactive of the template
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets the templatecategorytype structure value
        /// </summary>
        [DataMember]
        public TemplateCategoryType CategoryI3D { get; set; }
        /// <summary>
        /// Gets or sets the description
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the monitoringtemplatecheckmaps of the MonitoringTemplate
        /// </summary>
        [DataMember]
        public IList<MonitoringTemplateCheckMap> MonitoringTemplateCheckMaps { get; set; }


        #endregion
    }
}

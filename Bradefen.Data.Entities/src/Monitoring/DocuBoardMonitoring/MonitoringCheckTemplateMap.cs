using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Monitoring.Nable;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;


namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
    /// <summary>
    /// Represents a templatechecksmaps structure
    /// </summary>
    public class MonitoringCheckTemplateMap : BaseEntity
    {
        #region property

        /// <summary>
        /// Gets or sets the templatei3d of the template
        /// </summary>
        [DataMember]
        public int TemplateI3D { get; set; }

        /// <summary>
        /// Gets or sets the checki3d of the template
        /// </summary>
        [DataMember]
        public int CheckI3D { get; set; }

        /// <summary>
        /// Gets or sets the checkkeyname of the template
        /// </summary>
        [DataMember]
        public string CheckKeyName { get; set; }

        /// <summary>
        /// Gets or sets the checkkeyvalue of the template
        /// </summary>
        [DataMember]
        public string CheckKeyValue { get; set; }

        /// <summary>
        /// Gets or sets the sequenceorder of the template
        /// </summary>
        [DataMember]
        public int SequenceOrder { get; set; }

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
        /// Gets or sets the isdelete of the template
        /// </summary>
        [DataMember]
        public bool IsDelete { get; set; }

        /// <summary>
        /// Gets or sets the eventlogcheckname of the template
        /// </summary>
        [DataMember]
        public string EventlogCheckName { get; set; }

        /// <summary>
        /// Gets or sets the includeoptionalpatches of the template
        /// </summary>
        [DataMember]
        public bool IncludeOptionalPatches { get; set; }

        /// <summary>
        /// Gets or sets the includedriverpatches of the template
        /// </summary>
        [DataMember]
        public bool IncludeDriverPatches { get; set; }

        /// <summary>
        /// Gets or sets the checktemplatetochildmaps of the MonitoringCheckTemplateMap
        /// </summary>
        [DataMember]
        public IList<MonitoringCheckTemplateToChildMap> CheckTemplateToChildMaps { get; set; }

        /// <summary>
        /// Gets or sets the snmpmibpossiblereturntypes of the MonitoringCheckTemplateMap
        /// </summary>
        [DataMember]
        public IList<AssetManagementSnmpMibPossibleReturnType> SnmpMibPossibleReturnTypes { get; set; }


        #endregion
    }
}

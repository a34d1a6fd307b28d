using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
    /// <summary>
    /// Groups the template check map models under a single check, identified by CheckI3D. Unlike
    /// most types here, it does not derive from BaseEntity, so it inherits nothing from it.
    /// </summary>
    public class MonitoringTemplateCheckMap
    {
        #region reegion property

        /// <summary>
        /// Gets or sets the ID of the check
        /// </summary>
        [DataMember]
        public int CheckI3D { get; set; }

        /// <summary>
        /// Gets or sets the name of the check
        /// </summary>
        [DataMember]
        public string CheckName { get; set; }

        /// <summary>
        /// Gets or sets the monitoringtemplatecheckmapmodels of the MonitoringTemplateCheckMap
        /// </summary>
        [DataMember]
        public IList<MonitoringTemplateCheckMapModel> MonitoringTemplateCheckMapModels { get; set; }


        #endregion
    }
}

using System.ComponentModel.DataAnnotations;
using Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;

namespace Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring
{
    /// <summary>
    /// Represents a templatecheck container
    /// </summary>
    public class MonitoringTemplateCheckContainerModel
    {

        #region DataMemberss
        /// <summary>
        /// Gets or sets the I3D of the template
        /// </summary>

        public int I3D { get; set; }

        /// <summary>
        /// Gets or sets the templatename of the template
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// Gets or sets the templatedefaulttype of the template
        /// </summary>
        public MonitoringTemplateDefaultType DefaultConfigureType { get; set; }

        /// <summary>
        /// Gets or sets the monitoringtemplatecheckmapmodels of the MonitoringTemplateCheckContainerModel
        /// </summary>
        public MonitoringTemplateCheckMapModel[] MonitoringTemplateCheckMapModels { get; set; }


        #endregion
    }
}

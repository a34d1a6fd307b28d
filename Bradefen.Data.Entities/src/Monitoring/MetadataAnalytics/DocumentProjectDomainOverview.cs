using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.MetadataAnalytics
{
    /// <summary>
    /// Represents a non-persistent structure representing the domain overview of a project
    /// </summary>
    public class DocumentProjectDomainOverview : BaseEntity
    {
        #region property
        /// <summary>
        /// Gets or sets the unique id of the Projects
        /// </summary>

        [DataMember, DefaultValue(0)]
        public int ProjectI3D { get; set; }

        /// <summary>
        /// Gets or sets the unique id of the Customer
        /// </summary>
        [DataMember, DefaultValue(0)]
        public int CustomerI3D { get; set; }



        /// <summary>
        /// Gets or sets the ProjectName of the DocumentProjectDomainOverview
        /// </summary>
        [DataMember, DefaultValue("")]
        public string ProjectName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this DocumentProjectDomainOverview is active
        /// </summary>
        [DataMember, DefaultValue(true)]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets the DomainName of the DocumentProjectDomainOverview
        /// </summary>
        [DataMember, DefaultValue("")]
        public string DomainName { get; set; }



        /// <summary>
        /// Gets or sets a value indicating whether this DocumentProjectDomainOverview is websitesearch
        /// </summary>
        [DataMember, DefaultValue(true)]
        public bool IsWebsiteSearch { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this DocumentProjectDomainOverview is googlesearch
        /// </summary>
        [DataMember, DefaultValue(false)]
        public bool IsGoogleSearch { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this DocumentProjectDomainOverview is bingsearch
        /// </summary>
        [DataMember, DefaultValue(false)]
        public bool IsBingSearch { get; set; }



        #endregion
    }
}

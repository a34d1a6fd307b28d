/*
 * Describes one backup job: name, description, time, frequency, software and medium.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Sales.DocumentationWizardArea.Data;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea.Data
{
    [DataContract]
    public class BackupDataDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Time is a free string, not a DateTime or TimeSpan, so its format is not checked here.
        /// </summary>
        [DataMember]
        public string Time { get; set; }

        /// <summary>
        /// Uses the entity-layer enum type directly, so the DTO and the entity share its values
        /// without any conversion.
        /// </summary>
        [DataMember]
        public BackupFrequency Frequency { get; set; }

        [DataMember]
        public virtual string Software { get; set; }

        [DataMember]
        public virtual string Medium { get; set; }

    }

}

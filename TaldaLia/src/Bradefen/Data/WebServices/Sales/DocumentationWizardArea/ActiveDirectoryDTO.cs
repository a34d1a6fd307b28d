/*
 * Holds the Active Directory section of a documentation wizard as four free-text fields.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.DocumentationWizardArea
{
    [DataContract]
    public class ActiveDirectoryDTO : BaseDTO
    {
        [DataMember]
        public virtual string FSMORoles { get; set; }

        [DataMember]
        public virtual string AdminAccounts { get; set; }

        /// <summary>
        /// The wire name matches the property name exactly as it is spelled.
        /// </summary>
        [DataMember]
        public virtual string GroupRecommondations { get; set; }

        [DataMember]
        public virtual string Scripts { get; set; }

    }

}

/*
 * Filter over page-to-style links with three independent I3D lists: one for the link records
 * themselves, one for pages and one for page styles.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DocumentationDesignSettings
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DocumentationPagesStylesToPagesFilter
    {
        /// <summary>
        /// All three lists lack initializers, so each starts null and can be set on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> I3Ds
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> PageI3Ds
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> PageStyleI3Ds
        {
            get;
            set;
        }
    }
}

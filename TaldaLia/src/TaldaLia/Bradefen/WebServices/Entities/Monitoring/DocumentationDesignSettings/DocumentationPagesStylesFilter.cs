/*
 * Filter for page styles by I3D list and by default flag; IsDefault is nullable, so null can be
 * told apart from false, which the plain bool on DocumentationPagesStylesDTO cannot do.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DocumentationDesignSettings
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DocumentationPagesStylesFilter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> I3Ds
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsDefault
        {
            get;
            set;
        }
    }
}

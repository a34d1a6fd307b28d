/*
 * Filter selecting table styles by a list of I3D values; the list starts null since it has no
 * initializer.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DocumentationDesignSettings
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DocumentationPagesTableStyleFilter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> I3Ds
        {
            get;
            set;
        }
    }
}

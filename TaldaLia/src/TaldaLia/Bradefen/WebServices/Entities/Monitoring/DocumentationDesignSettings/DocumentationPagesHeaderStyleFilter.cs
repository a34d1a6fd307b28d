/*
 * Filter selecting header styles by a list of I3D values, which is null until assigned since it
 * has no initializer.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DocumentationDesignSettings
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DocumentationPagesHeaderStyleFilter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> I3Ds
        {
            get;
            set;
        }
    }
}

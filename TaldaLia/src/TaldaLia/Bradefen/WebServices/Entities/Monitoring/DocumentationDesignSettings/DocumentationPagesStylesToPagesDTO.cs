/*
 * Link record joining a page, by PagesI3D, to a page style, by PageStyleI3D; both are plain ints
 * that read 0 when unset.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DocumentationDesignSettings
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DocumentationPagesStylesToPagesDTO : BaseDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PagesI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageStyleI3D
        {
            get;
            set;
        }
    }
}

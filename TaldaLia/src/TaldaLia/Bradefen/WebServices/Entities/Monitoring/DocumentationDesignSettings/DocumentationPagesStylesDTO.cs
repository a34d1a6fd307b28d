/*
 * Serializable page style that names a style set: a table style and a header style chosen by I3D,
 * a default font, a change stamp and a default flag.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DocumentationDesignSettings
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DocumentationPagesStylesDTO : BaseDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Both style references are plain ints, so an unset one reads 0 rather than null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TableStyleI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HeaderStyleI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultFont
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChangedBy
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ChangedAt
        {
            get;
            set;
        }

        /// <summary>
        /// A bool carried per record; this class does not stop several records from having it true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDefault
        {
            get;
            set;
        }
    }
}

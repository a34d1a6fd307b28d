/*
 * Serializable table style for documentation pages, holding border color and line style, header
 * mode, header background and bold flag, plus who changed it and when.
 */
using Bradefen.Interfaces.DocuBoard.Documentation;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DocumentationDesignSettings
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DocumentationPagesTableStyleDTO : BaseDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TableStyleName
        {
            get;
            set;
        }

        /// <summary>
        /// Colors are strings here, unlike the int colors of DocumentationPagesHeaderStyleDTO, and
        /// this type does not check their format.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TableBorderColor
        {
            get;
            set;
        }

        /// <summary>
        /// Enum-typed, so an unset value is the enum's 0 value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DocumentationTableBorderLineStyle TableBorderLineStyle
        {
            get;
            set;
        }

        /// <summary>
        /// Header mode is free text, not an enum, so its allowed values are not enforced here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TableHeaderMode
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TableHeaderBackgroundColor
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TableHeaderBold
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

        /// <summary>
        /// Non-nullable, so an unset stamp reads DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ChangedAt
        {
            get;
            set;
        }
    }
}

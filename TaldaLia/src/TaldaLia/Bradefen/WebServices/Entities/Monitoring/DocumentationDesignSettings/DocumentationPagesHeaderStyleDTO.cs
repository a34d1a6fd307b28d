/*
 * Serializable header style for documentation pages, holding font, size, emphasis flags, underline
 * kind, colors, alignment and a change stamp.
 */
using Bradefen.Interfaces.DocuBoard.Documentation;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DocumentationDesignSettings
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DocumentationPagesHeaderStyleDTO : BaseDTO
    {
        /// <summary>
        /// No DataMember Name is given, so each property name is also its serialized element name,
        /// and renaming any property here changes the wire format.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Font
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FontSize
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing in this class ties Underlined to UnderlineType; each is set on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Underlined
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Bold
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Kursiv
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DocumentationParagraphUnderlineType UnderlineType
        {
            get;
            set;
        }

        /// <summary>
        /// Colors here are ints, whereas DocumentationPagesTableStyleDTO stores its colors as
        /// strings, so the two are not interchangeable without conversion.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ForeColor
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ToUpper
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HeaderStyleName
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BackColor
        {
            get;
            set;
        }

        /// <summary>
        /// Alignment is free text rather than an enum, so this type enforces no range of values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HorizontalAlign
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

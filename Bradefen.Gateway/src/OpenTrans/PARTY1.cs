namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute("PARTY", Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class PARTY1 {
        private typePARTY_ID[] pARTY_IDField;

        private PARTY_ROLE1[] pARTY_ROLEField;

        private ADDRESS[] aDDRESSField;

        private ACCOUNT[] aCCOUNTField;

        private MIME1[] mIME_INFOField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PARTY_ID", Namespace="http://www.bmecat.org/bmecat/2005")]
        public typePARTY_ID[] PARTY_ID {
            get {
                return this.pARTY_IDField;
            }
            set {
                this.pARTY_IDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PARTY_ROLE")]
        public PARTY_ROLE1[] PARTY_ROLE {
            get {
                return this.pARTY_ROLEField;
            }
            set {
                this.pARTY_ROLEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ADDRESS")]
        public ADDRESS[] ADDRESS {
            get {
                return this.aDDRESSField;
            }
            set {
                this.aDDRESSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ACCOUNT")]
        public ACCOUNT[] ACCOUNT {
            get {
                return this.aCCOUNTField;
            }
            set {
                this.aCCOUNTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("MIME", IsNullable=false)]
        public MIME1[] MIME_INFO {
            get {
                return this.mIME_INFOField;
            }
            set {
                this.mIME_INFOField = value;
            }
        }
    }
}

namespace Bradefen.Gateway.OpenTrans1_0.Invoice {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class MIME {
        private string mIME_TYPEField;
        private string mIME_SOURCEField;
        private string mIME_DESCRField;
        private string mIME_ALTField;
        private string mIME_PURPOSEField;
        private string mIME_ORDERField;

        /// <remarks/>
        public string MIME_TYPE {
            get {
                return this.mIME_TYPEField;
            }
            set {
                this.mIME_TYPEField = value;
            }
        }

        /// <remarks/>
        public string MIME_SOURCE {
            get {
                return this.mIME_SOURCEField;
            }
            set {
                this.mIME_SOURCEField = value;
            }
        }

        /// <remarks/>
        public string MIME_DESCR {
            get {
                return this.mIME_DESCRField;
            }
            set {
                this.mIME_DESCRField = value;
            }
        }

        /// <remarks/>
        public string MIME_ALT {
            get {
                return this.mIME_ALTField;
            }
            set {
                this.mIME_ALTField = value;
            }
        }

        /// <remarks/>
        public string MIME_PURPOSE {
            get {
                return this.mIME_PURPOSEField;
            }
            set {
                this.mIME_PURPOSEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string MIME_ORDER {
            get {
                return this.mIME_ORDERField;
            }
            set {
                this.mIME_ORDERField = value;
            }
        }
    }

}

namespace Bradefen.Gateway.OpenTrans1_0.Invoice {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class INVOICE_HEADER {
        private CONTROL_INFO cONTROL_INFOField;
        private INVOICE_INFO iNVOICE_INFOField;
        private ORDER_HISTORY oRDER_HISTORYField;

        /// <remarks/>
        public CONTROL_INFO CONTROL_INFO {
            get {
                return this.cONTROL_INFOField;
            }
            set {
                this.cONTROL_INFOField = value;
            }
        }

        /// <remarks/>
        public INVOICE_INFO INVOICE_INFO {
            get {
                return this.iNVOICE_INFOField;
            }
            set {
                this.iNVOICE_INFOField = value;
            }
        }

        /// <remarks/>
        public ORDER_HISTORY ORDER_HISTORY {
            get {
                return this.oRDER_HISTORYField;
            }
            set {
                this.oRDER_HISTORYField = value;
            }
        }
    }

}

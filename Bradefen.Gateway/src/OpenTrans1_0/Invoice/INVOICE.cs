namespace Bradefen.Gateway.OpenTrans1_0.Invoice {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class INVOICE {
        private INVOICE_HEADER iNVOICE_HEADERField;
        private INVOICE_ITEM[] iNVOICE_ITEM_LISTField;
        private INVOICE_SUMMARY iNVOICE_SUMMARYField;
        private string versionField;

        public INVOICE() {
            this.versionField = "1.0";
        }

        /// <remarks/>
        public INVOICE_HEADER INVOICE_HEADER {
            get {
                return this.iNVOICE_HEADERField;
            }
            set {
                this.iNVOICE_HEADERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("INVOICE_ITEM", IsNullable = false)]
        public INVOICE_ITEM[] INVOICE_ITEM_LIST {
            get {
                return this.iNVOICE_ITEM_LISTField;
            }
            set {
                this.iNVOICE_ITEM_LISTField = value;
            }
        }

        /// <remarks/>
        public INVOICE_SUMMARY INVOICE_SUMMARY {
            get {
                return this.iNVOICE_SUMMARYField;
            }
            set {
                this.iNVOICE_SUMMARYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

}

namespace Bradefen.Gateway.OpenTrans1_0.Invoice {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class ORDER_PARTIES {
        private BUYER_PARTY bUYER_PARTYField;
        private SUPPLIER_PARTY sUPPLIER_PARTYField;
        private INVOICE_PARTY iNVOICE_PARTYField;
        private SHIPMENT_PARTIES sHIPMENT_PARTIESField;

        /// <remarks/>
        public BUYER_PARTY BUYER_PARTY {
            get {
                return this.bUYER_PARTYField;
            }
            set {
                this.bUYER_PARTYField = value;
            }
        }

        /// <remarks/>
        public SUPPLIER_PARTY SUPPLIER_PARTY {
            get {
                return this.sUPPLIER_PARTYField;
            }
            set {
                this.sUPPLIER_PARTYField = value;
            }
        }

        /// <remarks/>
        public INVOICE_PARTY INVOICE_PARTY {
            get {
                return this.iNVOICE_PARTYField;
            }
            set {
                this.iNVOICE_PARTYField = value;
            }
        }

        /// <remarks/>
        public SHIPMENT_PARTIES SHIPMENT_PARTIES {
            get {
                return this.sHIPMENT_PARTIESField;
            }
            set {
                this.sHIPMENT_PARTIESField = value;
            }
        }
    }

}

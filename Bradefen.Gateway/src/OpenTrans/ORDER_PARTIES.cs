namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public class ORDER_PARTIES {
        
        private BUYER_PARTY bUYER_PARTYField;
        
        private SUPPLIER_PARTY sUPPLIER_PARTYField;
        
        private INVOICE_PARTY iNVOICE_PARTYField;
        
        private SHIPMENT_PARTIES sHIPMENT_PARTIESField;
        
        public BUYER_PARTY BUYER_PARTY {
            get {
                return this.bUYER_PARTYField;
            }
            set {
                this.bUYER_PARTYField = value;
            }
        }
        
        public SUPPLIER_PARTY SUPPLIER_PARTY {
            get {
                return this.sUPPLIER_PARTYField;
            }
            set {
                this.sUPPLIER_PARTYField = value;
            }
        }
        
        public INVOICE_PARTY INVOICE_PARTY {
            get {
                return this.iNVOICE_PARTYField;
            }
            set {
                this.iNVOICE_PARTYField = value;
            }
        }
        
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

namespace Bradefen.Gateway.OpenTrans {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class PRODUCT_COMPONENT {
        
        private PRODUCT_ID pRODUCT_IDField;
        
        private PRODUCT_FEATURES1 pRODUCT_FEATURESField;
        
        private PRODUCT_COMPONENT[] pRODUCT_COMPONENTSField;
        
        private decimal qUANTITYField;
        
        private dtPUNIT oRDER_UNITField;
        
        private PRODUCT_PRICE_FIX pRODUCT_PRICE_FIXField;
        
        public PRODUCT_ID PRODUCT_ID {
            get {
                return this.pRODUCT_IDField;
            }
            set {
                this.pRODUCT_IDField = value;
            }
        }
        
        public PRODUCT_FEATURES1 PRODUCT_FEATURES {
            get {
                return this.pRODUCT_FEATURESField;
            }
            set {
                this.pRODUCT_FEATURESField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PRODUCT_COMPONENT", IsNullable=false)]
        public PRODUCT_COMPONENT[] PRODUCT_COMPONENTS {
            get {
                return this.pRODUCT_COMPONENTSField;
            }
            set {
                this.pRODUCT_COMPONENTSField = value;
            }
        }
        
        public decimal QUANTITY {
            get {
                return this.qUANTITYField;
            }
            set {
                this.qUANTITYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public dtPUNIT ORDER_UNIT {
            get {
                return this.oRDER_UNITField;
            }
            set {
                this.oRDER_UNITField = value;
            }
        }
        
        public PRODUCT_PRICE_FIX PRODUCT_PRICE_FIX {
            get {
                return this.pRODUCT_PRICE_FIXField;
            }
            set {
                this.pRODUCT_PRICE_FIXField = value;
            }
        }
    }
}

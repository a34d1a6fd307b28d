namespace Bradefen.Gateway.OpenTrans {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class PRODUCT_PRICE_FIX {
        
        private decimal pRICE_AMOUNTField;
        
        private ALLOW_OR_CHARGES_FIX aLLOW_OR_CHARGES_FIXField;
        
        private PRICE_FLAG[] pRICE_FLAGField;
        
        private TAX_DETAILS_FIX[] tAX_DETAILS_FIXField;
        
        private decimal pRICE_QUANTITYField;
        
        private bool pRICE_QUANTITYFieldSpecified;
        
        private PRICE_BASE_FIX pRICE_BASE_FIXField;
        
        public PRODUCT_PRICE_FIX() {
            this.pRICE_QUANTITYField = ((decimal)(1));
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public decimal PRICE_AMOUNT {
            get {
                return this.pRICE_AMOUNTField;
            }
            set {
                this.pRICE_AMOUNTField = value;
            }
        }
        
        public ALLOW_OR_CHARGES_FIX ALLOW_OR_CHARGES_FIX {
            get {
                return this.aLLOW_OR_CHARGES_FIXField;
            }
            set {
                this.aLLOW_OR_CHARGES_FIXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PRICE_FLAG", Namespace="http://www.bmecat.org/bmecat/2005")]
        public PRICE_FLAG[] PRICE_FLAG {
            get {
                return this.pRICE_FLAGField;
            }
            set {
                this.pRICE_FLAGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TAX_DETAILS_FIX")]
        public TAX_DETAILS_FIX[] TAX_DETAILS_FIX {
            get {
                return this.tAX_DETAILS_FIXField;
            }
            set {
                this.tAX_DETAILS_FIXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public decimal PRICE_QUANTITY {
            get {
                return this.pRICE_QUANTITYField;
            }
            set {
                this.pRICE_QUANTITYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRICE_QUANTITYSpecified {
            get {
                return this.pRICE_QUANTITYFieldSpecified;
            }
            set {
                this.pRICE_QUANTITYFieldSpecified = value;
            }
        }
        
        public PRICE_BASE_FIX PRICE_BASE_FIX {
            get {
                return this.pRICE_BASE_FIXField;
            }
            set {
                this.pRICE_BASE_FIXField = value;
            }
        }
    }
}

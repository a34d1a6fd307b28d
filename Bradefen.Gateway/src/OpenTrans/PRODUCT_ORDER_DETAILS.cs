namespace Bradefen.Gateway.OpenTrans
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class PRODUCT_ORDER_DETAILS {
        
        private dtPUNIT oRDER_UNITField;
        
        private dtPUNIT cONTENT_UNITField;
        
        private decimal nO_CU_PER_OUField;
        
        private bool nO_CU_PER_OUFieldSpecified;
        
        private string sUPPLIER_PIDREFField;
        
        private typePARTY_ID sUPPLIER_IDREFField;
        
        private decimal pRICE_QUANTITYField;
        
        private bool pRICE_QUANTITYFieldSpecified;
        
        private float qUANTITY_MINField;
        
        private bool qUANTITY_MINFieldSpecified;
        
        private float qUANTITY_INTERVALField;
        
        private bool qUANTITY_INTERVALFieldSpecified;
        
        private float qUANTITY_MAXField;
        
        private bool qUANTITY_MAXFieldSpecified;
        
        private PACKING_UNIT[] pACKING_UNITSField;
        
        public PRODUCT_ORDER_DETAILS() {
            this.nO_CU_PER_OUField = ((decimal)(1m));
            this.pRICE_QUANTITYField = ((decimal)(1m));
            this.qUANTITY_MINField = ((float)(1));
            this.qUANTITY_INTERVALField = ((float)(1));
        }
        
        public dtPUNIT ORDER_UNIT {
            get {
                return this.oRDER_UNITField;
            }
            set {
                this.oRDER_UNITField = value;
            }
        }
        
        public dtPUNIT CONTENT_UNIT {
            get {
                return this.cONTENT_UNITField;
            }
            set {
                this.cONTENT_UNITField = value;
            }
        }
        
        public decimal NO_CU_PER_OU {
            get {
                return this.nO_CU_PER_OUField;
            }
            set {
                this.nO_CU_PER_OUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NO_CU_PER_OUSpecified {
            get {
                return this.nO_CU_PER_OUFieldSpecified;
            }
            set {
                this.nO_CU_PER_OUFieldSpecified = value;
            }
        }
        
        public string SUPPLIER_PIDREF {
            get {
                return this.sUPPLIER_PIDREFField;
            }
            set {
                this.sUPPLIER_PIDREFField = value;
            }
        }
        
        public typePARTY_ID SUPPLIER_IDREF {
            get {
                return this.sUPPLIER_IDREFField;
            }
            set {
                this.sUPPLIER_IDREFField = value;
            }
        }
        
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
        
        public float QUANTITY_MIN {
            get {
                return this.qUANTITY_MINField;
            }
            set {
                this.qUANTITY_MINField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QUANTITY_MINSpecified {
            get {
                return this.qUANTITY_MINFieldSpecified;
            }
            set {
                this.qUANTITY_MINFieldSpecified = value;
            }
        }
        
        public float QUANTITY_INTERVAL {
            get {
                return this.qUANTITY_INTERVALField;
            }
            set {
                this.qUANTITY_INTERVALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QUANTITY_INTERVALSpecified {
            get {
                return this.qUANTITY_INTERVALFieldSpecified;
            }
            set {
                this.qUANTITY_INTERVALFieldSpecified = value;
            }
        }
        
        public float QUANTITY_MAX {
            get {
                return this.qUANTITY_MAXField;
            }
            set {
                this.qUANTITY_MAXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QUANTITY_MAXSpecified {
            get {
                return this.qUANTITY_MAXFieldSpecified;
            }
            set {
                this.qUANTITY_MAXFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PACKING_UNIT", IsNullable=false)]
        public PACKING_UNIT[] PACKING_UNITS {
            get {
                return this.pACKING_UNITSField;
            }
            set {
                this.pACKING_UNITSField = value;
            }
        }
    }
}

namespace Bradefen.Gateway.OpenTrans {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class DISPATCHNOTIFICATION_ITEM {
        
        private string lINE_ITEM_IDField;
        
        private PRODUCT_ID pRODUCT_IDField;
        
        private PRODUCT_FEATURES1 pRODUCT_FEATURESField;
        
        private PRODUCT_COMPONENT[] pRODUCT_COMPONENTSField;
        
        private decimal qUANTITYField;
        
        private dtPUNIT oRDER_UNITField;
        
        private PARTIAL_DELIVERY_LIST pARTIAL_DELIVERY_LISTField;
        
        private string dELIVERY_COMPLETEDField;
        
        private DELIVERY_REFERENCE dELIVERY_REFERENCEField;
        
        private typePARTY_ID sUPPLIER_IDREFField;
        
        private ORDER_REFERENCE oRDER_REFERENCEField;
        
        private SUPPLIER_ORDER_REFERENCE sUPPLIER_ORDER_REFERENCEField;
        
        private CUSTOMER_ORDER_REFERENCE cUSTOMER_ORDER_REFERENCEField;
        
        private SHIPMENT_PARTIES_REFERENCE sHIPMENT_PARTIES_REFERENCEField;
        
        private LOGISTIC_DETAILS lOGISTIC_DETAILSField;
        
        private MIME1[] mIME_INFOField;
        
        private REMARKS1[] rEMARKSField;
        
        private udxITEM iTEM_UDXField;
        
        public string LINE_ITEM_ID {
            get {
                return this.lINE_ITEM_IDField;
            }
            set {
                this.lINE_ITEM_IDField = value;
            }
        }
        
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
        
        public PARTIAL_DELIVERY_LIST PARTIAL_DELIVERY_LIST {
            get {
                return this.pARTIAL_DELIVERY_LISTField;
            }
            set {
                this.pARTIAL_DELIVERY_LISTField = value;
            }
        }
        
        public string DELIVERY_COMPLETED {
            get {
                return this.dELIVERY_COMPLETEDField;
            }
            set {
                this.dELIVERY_COMPLETEDField = value;
            }
        }
        
        public DELIVERY_REFERENCE DELIVERY_REFERENCE {
            get {
                return this.dELIVERY_REFERENCEField;
            }
            set {
                this.dELIVERY_REFERENCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public typePARTY_ID SUPPLIER_IDREF {
            get {
                return this.sUPPLIER_IDREFField;
            }
            set {
                this.sUPPLIER_IDREFField = value;
            }
        }
        
        public ORDER_REFERENCE ORDER_REFERENCE {
            get {
                return this.oRDER_REFERENCEField;
            }
            set {
                this.oRDER_REFERENCEField = value;
            }
        }
        
        public SUPPLIER_ORDER_REFERENCE SUPPLIER_ORDER_REFERENCE {
            get {
                return this.sUPPLIER_ORDER_REFERENCEField;
            }
            set {
                this.sUPPLIER_ORDER_REFERENCEField = value;
            }
        }
        
        public CUSTOMER_ORDER_REFERENCE CUSTOMER_ORDER_REFERENCE {
            get {
                return this.cUSTOMER_ORDER_REFERENCEField;
            }
            set {
                this.cUSTOMER_ORDER_REFERENCEField = value;
            }
        }
        
        public SHIPMENT_PARTIES_REFERENCE SHIPMENT_PARTIES_REFERENCE {
            get {
                return this.sHIPMENT_PARTIES_REFERENCEField;
            }
            set {
                this.sHIPMENT_PARTIES_REFERENCEField = value;
            }
        }
        
        public LOGISTIC_DETAILS LOGISTIC_DETAILS {
            get {
                return this.lOGISTIC_DETAILSField;
            }
            set {
                this.lOGISTIC_DETAILSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MIME", IsNullable=false)]
        public MIME1[] MIME_INFO {
            get {
                return this.mIME_INFOField;
            }
            set {
                this.mIME_INFOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("REMARKS")]
        public REMARKS1[] REMARKS {
            get {
                return this.rEMARKSField;
            }
            set {
                this.rEMARKSField = value;
            }
        }
        
        public udxITEM ITEM_UDX {
            get {
                return this.iTEM_UDXField;
            }
            set {
                this.iTEM_UDXField = value;
            }
        }
    }
}

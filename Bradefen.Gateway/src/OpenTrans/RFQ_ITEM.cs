namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public class RFQ_ITEM {
        
        private string lINE_ITEM_IDField;
        
        private PRODUCT_ID pRODUCT_IDField;
        
        private PRODUCT_FEATURES1 pRODUCT_FEATURESField;
        
        private PRODUCT_COMPONENT[] pRODUCT_COMPONENTSField;
        
        private decimal qUANTITYField;
        
        private dtPUNIT oRDER_UNITField;
        
        private PRODUCT_PRICE_FIX pRODUCT_PRICE_FIXField;
        
        private decimal pRICE_LINE_AMOUNTField;
        
        private bool pRICE_LINE_AMOUNTFieldSpecified;
        
        private AGREEMENT1[] aGREEMENTField;
        
        private CATALOG_REFERENCE cATALOG_REFERENCEField;
        
        private string pARTIAL_SHIPMENT_ALLOWEDField;
        
        private DELIVERY_DATE dELIVERY_DATEField;
        
        private SHIPMENT_PARTIES_REFERENCE sHIPMENT_PARTIES_REFERENCEField;
        
        private TRANSPORT tRANSPORTField;
        
        private INTERNATIONAL_RESTRICTIONS[] iNTERNATIONAL_RESTRICTIONSField;
        
        private SPECIAL_TREATMENT_CLASS[] sPECIAL_TREATMENT_CLASSField;
        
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
        
        public PRODUCT_PRICE_FIX PRODUCT_PRICE_FIX {
            get {
                return this.pRODUCT_PRICE_FIXField;
            }
            set {
                this.pRODUCT_PRICE_FIXField = value;
            }
        }
        
        public decimal PRICE_LINE_AMOUNT {
            get {
                return this.pRICE_LINE_AMOUNTField;
            }
            set {
                this.pRICE_LINE_AMOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRICE_LINE_AMOUNTSpecified {
            get {
                return this.pRICE_LINE_AMOUNTFieldSpecified;
            }
            set {
                this.pRICE_LINE_AMOUNTFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AGREEMENT")]
        public AGREEMENT1[] AGREEMENT {
            get {
                return this.aGREEMENTField;
            }
            set {
                this.aGREEMENTField = value;
            }
        }
        
        public CATALOG_REFERENCE CATALOG_REFERENCE {
            get {
                return this.cATALOG_REFERENCEField;
            }
            set {
                this.cATALOG_REFERENCEField = value;
            }
        }
        
        public string PARTIAL_SHIPMENT_ALLOWED {
            get {
                return this.pARTIAL_SHIPMENT_ALLOWEDField;
            }
            set {
                this.pARTIAL_SHIPMENT_ALLOWEDField = value;
            }
        }
        
        public DELIVERY_DATE DELIVERY_DATE {
            get {
                return this.dELIVERY_DATEField;
            }
            set {
                this.dELIVERY_DATEField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public TRANSPORT TRANSPORT {
            get {
                return this.tRANSPORTField;
            }
            set {
                this.tRANSPORTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("INTERNATIONAL_RESTRICTIONS", Namespace="http://www.bmecat.org/bmecat/2005")]
        public INTERNATIONAL_RESTRICTIONS[] INTERNATIONAL_RESTRICTIONS {
            get {
                return this.iNTERNATIONAL_RESTRICTIONSField;
            }
            set {
                this.iNTERNATIONAL_RESTRICTIONSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SPECIAL_TREATMENT_CLASS", Namespace="http://www.bmecat.org/bmecat/2005")]
        public SPECIAL_TREATMENT_CLASS[] SPECIAL_TREATMENT_CLASS {
            get {
                return this.sPECIAL_TREATMENT_CLASSField;
            }
            set {
                this.sPECIAL_TREATMENT_CLASSField = value;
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

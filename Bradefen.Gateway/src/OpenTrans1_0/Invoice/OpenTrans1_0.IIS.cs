using Bradefen.Gateway.OpenTrans1_0.Order;
namespace Bradefen.Gateway.OpenTrans1_0.Invoice {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/1.0", IsNullable=false)]
    public partial class ORDER_HISTORY {
        
        private string oRDER_IDField;
        
        private string[] aLT_CUSTOMER_ORDER_IDField;
        
        private string sUPPLIER_ORDER_IDField;
        
        private string oRDER_DATEField;

        private string dELIVERYNOTE_IDField;
        
        private string dELIVERYNOTE_DATEField;
        
        private AGREEMENT[] aGREEMENTField;
        
        private CATALOG_REFERENCE cATALOG_REFERENCEField;
        
        public string ORDER_ID {
            get {
                return this.oRDER_IDField;
            }
            set {
                this.oRDER_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ALT_CUSTOMER_ORDER_ID")]
        public string[] ALT_CUSTOMER_ORDER_ID {
            get {
                return this.aLT_CUSTOMER_ORDER_IDField;
            }
            set {
                this.aLT_CUSTOMER_ORDER_IDField = value;
            }
        }
        
        public string SUPPLIER_ORDER_ID {
            get {
                return this.sUPPLIER_ORDER_IDField;
            }
            set {
                this.sUPPLIER_ORDER_IDField = value;
            }
        }
        
        public string ORDER_DATE {
            get {
                return this.oRDER_DATEField;
            }
            set {
                this.oRDER_DATEField = value;
            }
        }
        
        public string DELIVERYNOTE_ID {
            get {
                return this.dELIVERYNOTE_IDField;
            }
            set {
                this.dELIVERYNOTE_IDField = value;
            }
        }
        
        public string DELIVERYNOTE_DATE {
            get {
                return this.dELIVERYNOTE_DATEField;
            }
            set {
                this.dELIVERYNOTE_DATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AGREEMENT")]
        public AGREEMENT[] AGREEMENT {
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/1.0", IsNullable=false)]
    public partial class INVOICE_ITEM {
        
        private string lINE_ITEM_IDField;
        
        private ARTICLE_ID aRTICLE_IDField;
        
        private decimal qUANTITYField;
        
        private dtPUNIT oRDER_UNITField;
        
        private ARTICLE_PRICE aRTICLE_PRICEField;
        
        private ORDER_REFERENCE oRDER_REFERENCEField;
        
        private SUPPLIER_ORDER_REFERENCE sUPPLIER_ORDER_REFERENCEField;
        
        private DELIVERY_REFERENCE dELIVERY_REFERENCEField;
        
        private ACCOUNTING_INFO aCCOUNTING_INFOField;
        
        private MIME[] mIME_INFOField;
        
        private REMARK[] rEMARKField;
        
        public string LINE_ITEM_ID {
            get {
                return this.lINE_ITEM_IDField;
            }
            set {
                this.lINE_ITEM_IDField = value;
            }
        }
        
        public ARTICLE_ID ARTICLE_ID {
            get {
                return this.aRTICLE_IDField;
            }
            set {
                this.aRTICLE_IDField = value;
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
        
        public dtPUNIT ORDER_UNIT {
            get {
                return this.oRDER_UNITField;
            }
            set {
                this.oRDER_UNITField = value;
            }
        }
        
        public ARTICLE_PRICE ARTICLE_PRICE {
            get {
                return this.aRTICLE_PRICEField;
            }
            set {
                this.aRTICLE_PRICEField = value;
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
        
        public DELIVERY_REFERENCE DELIVERY_REFERENCE {
            get {
                return this.dELIVERY_REFERENCEField;
            }
            set {
                this.dELIVERY_REFERENCEField = value;
            }
        }
        
        public ACCOUNTING_INFO ACCOUNTING_INFO {
            get {
                return this.aCCOUNTING_INFOField;
            }
            set {
                this.aCCOUNTING_INFOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MIME", IsNullable=false)]
        public MIME[] MIME_INFO {
            get {
                return this.mIME_INFOField;
            }
            set {
                this.mIME_INFOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("REMARK")]
        public REMARK[] REMARK {
            get {
                return this.rEMARKField;
            }
            set {
                this.rEMARKField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/1.0", IsNullable=false)]
    public partial class INVOICE_SUMMARY {
        
        private string tOTAL_ITEM_NUMField;
        
        private decimal tOTAL_AMOUNTField;
        
        private decimal tOTAL_TAX_AMOUNTField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TOTAL_ITEM_NUM {
            get {
                return this.tOTAL_ITEM_NUMField;
            }
            set {
                this.tOTAL_ITEM_NUMField = value;
            }
        }
        
        public decimal TOTAL_AMOUNT {
            get {
                return this.tOTAL_AMOUNTField;
            }
            set {
                this.tOTAL_AMOUNTField = value;
            }
        }

        public decimal TOTAL_TAX_AMOUNT {
            get {
                return this.tOTAL_TAX_AMOUNTField;
            }
            set {
                this.tOTAL_TAX_AMOUNTField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/1.0", IsNullable=false)]
    public partial class INVOICE_ITEM_LIST {
        
        private INVOICE_ITEM[] iNVOICE_ITEMField;
        
        [System.Xml.Serialization.XmlElementAttribute("INVOICE_ITEM")]
        public INVOICE_ITEM[] INVOICE_ITEM {
            get {
                return this.iNVOICE_ITEMField;
            }
            set {
                this.iNVOICE_ITEMField = value;
            }
        }
    }
}

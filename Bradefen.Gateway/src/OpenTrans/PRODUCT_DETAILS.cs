namespace Bradefen.Gateway.OpenTrans
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class PRODUCT_DETAILS {
        
        private DESCRIPTION_SHORT[] dESCRIPTION_SHORTField;
        
        private DESCRIPTION_LONG[] dESCRIPTION_LONGField;
        
        private object[] itemsField;
        
        private string sUPPLIER_ALT_PIDField;
        
        private BUYER_PID[] bUYER_PIDField;
        
        private string mANUFACTURER_PIDField;
        
        private object itemField;
        
        private MANUFACTURER_TYPE_DESCR[] mANUFACTURER_TYPE_DESCRField;
        
        private string eRP_GROUP_BUYERField;
        
        private string eRP_GROUP_SUPPLIERField;
        
        private decimal dELIVERY_TIMEField;
        
        private bool dELIVERY_TIMEFieldSpecified;

        private SPECIAL_TREATMENT_CLASS[] sPECIAL_TREATMENT_CLASSField;
        
        private KEYWORD[] kEYWORDField;
        
        private REMARKS[] rEMARKSField;
        
        private SEGMENT[] sEGMENTField;
        
        private string pRODUCT_ORDERField;
        
        private PRODUCT_STATUS[] pRODUCT_STATUSField;
        
        private INTERNATIONAL_RESTRICTIONS[] iNTERNATIONAL_RESTRICTIONSField;
        
        private ACCOUNTING_INFO aCCOUNTING_INFOField;
        
        private AGREEMENT_REF[] aGREEMENT_REFField;
        
        private PRODUCT_TYPE[] pRODUCT_TYPEField;
        
        private PRODUCT_CATEGORY pRODUCT_CATEGORYField;
        
        private bool pRODUCT_CATEGORYFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("DESCRIPTION_SHORT")]
        public DESCRIPTION_SHORT[] DESCRIPTION_SHORT {
            get {
                return this.dESCRIPTION_SHORTField;
            }
            set {
                this.dESCRIPTION_SHORTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DESCRIPTION_LONG")]
        public DESCRIPTION_LONG[] DESCRIPTION_LONG {
            get {
                return this.dESCRIPTION_LONGField;
            }
            set {
                this.dESCRIPTION_LONGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EAN", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("INTERNATIONAL_PID", typeof(INTERNATIONAL_PID))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public string SUPPLIER_ALT_PID {
            get {
                return this.sUPPLIER_ALT_PIDField;
            }
            set {
                this.sUPPLIER_ALT_PIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BUYER_PID")]
        public BUYER_PID[] BUYER_PID {
            get {
                return this.bUYER_PIDField;
            }
            set {
                this.bUYER_PIDField = value;
            }
        }
        
        public string MANUFACTURER_PID {
            get {
                return this.mANUFACTURER_PIDField;
            }
            set {
                this.mANUFACTURER_PIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MANUFACTURER_IDREF", typeof(typePARTY_ID))]
        [System.Xml.Serialization.XmlElementAttribute("MANUFACTURER_NAME", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MANUFACTURER_TYPE_DESCR")]
        public MANUFACTURER_TYPE_DESCR[] MANUFACTURER_TYPE_DESCR {
            get {
                return this.mANUFACTURER_TYPE_DESCRField;
            }
            set {
                this.mANUFACTURER_TYPE_DESCRField = value;
            }
        }
        
        public string ERP_GROUP_BUYER {
            get {
                return this.eRP_GROUP_BUYERField;
            }
            set {
                this.eRP_GROUP_BUYERField = value;
            }
        }
        
        public string ERP_GROUP_SUPPLIER {
            get {
                return this.eRP_GROUP_SUPPLIERField;
            }
            set {
                this.eRP_GROUP_SUPPLIERField = value;
            }
        }
        
        public decimal DELIVERY_TIME {
            get {
                return this.dELIVERY_TIMEField;
            }
            set {
                this.dELIVERY_TIMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DELIVERY_TIMESpecified {
            get {
                return this.dELIVERY_TIMEFieldSpecified;
            }
            set {
                this.dELIVERY_TIMEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SPECIAL_TREATMENT_CLASS")]
        public SPECIAL_TREATMENT_CLASS[] SPECIAL_TREATMENT_CLASS {
            get {
                return this.sPECIAL_TREATMENT_CLASSField;
            }
            set {
                this.sPECIAL_TREATMENT_CLASSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KEYWORD")]
        public KEYWORD[] KEYWORD {
            get {
                return this.kEYWORDField;
            }
            set {
                this.kEYWORDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("REMARKS")]
        public REMARKS[] REMARKS {
            get {
                return this.rEMARKSField;
            }
            set {
                this.rEMARKSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SEGMENT")]
        public SEGMENT[] SEGMENT {
            get {
                return this.sEGMENTField;
            }
            set {
                this.sEGMENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PRODUCT_ORDER {
            get {
                return this.pRODUCT_ORDERField;
            }
            set {
                this.pRODUCT_ORDERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PRODUCT_STATUS")]
        public PRODUCT_STATUS[] PRODUCT_STATUS {
            get {
                return this.pRODUCT_STATUSField;
            }
            set {
                this.pRODUCT_STATUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("INTERNATIONAL_RESTRICTIONS")]
        public INTERNATIONAL_RESTRICTIONS[] INTERNATIONAL_RESTRICTIONS {
            get {
                return this.iNTERNATIONAL_RESTRICTIONSField;
            }
            set {
                this.iNTERNATIONAL_RESTRICTIONSField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("AGREEMENT_REF")]
        public AGREEMENT_REF[] AGREEMENT_REF {
            get {
                return this.aGREEMENT_REFField;
            }
            set {
                this.aGREEMENT_REFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PRODUCT_TYPE")]
        public PRODUCT_TYPE[] PRODUCT_TYPE {
            get {
                return this.pRODUCT_TYPEField;
            }
            set {
                this.pRODUCT_TYPEField = value;
            }
        }
        
        public PRODUCT_CATEGORY PRODUCT_CATEGORY {
            get {
                return this.pRODUCT_CATEGORYField;
            }
            set {
                this.pRODUCT_CATEGORYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRODUCT_CATEGORYSpecified {
            get {
                return this.pRODUCT_CATEGORYFieldSpecified;
            }
            set {
                this.pRODUCT_CATEGORYFieldSpecified = value;
            }
        }
    }
}

namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute("SUB_TIME_SPANS", Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class typeTIME_SPAN {
        
        private TIME_BASE tIME_BASEField;
        
        private string tIME_VALUE_DURATIONField;
        
        private string tIME_VALUE_INTERVALField;
        
        private string tIME_VALUE_STARTField;
        
        private string tIME_VALUE_ENDField;
        
        private typeTIME_SPAN[] sUB_TIME_SPANSField;
        
        public typeTIME_SPAN() {
            this.tIME_VALUE_INTERVALField = "1";
        }
        
        public TIME_BASE TIME_BASE {
            get {
                return this.tIME_BASEField;
            }
            set {
                this.tIME_BASEField = value;
            }
        }
        
        public string TIME_VALUE_DURATION {
            get {
                return this.tIME_VALUE_DURATIONField;
            }
            set {
                this.tIME_VALUE_DURATIONField = value;
            }
        }
        
        public string TIME_VALUE_INTERVAL {
            get {
                return this.tIME_VALUE_INTERVALField;
            }
            set {
                this.tIME_VALUE_INTERVALField = value;
            }
        }
        
        public string TIME_VALUE_START {
            get {
                return this.tIME_VALUE_STARTField;
            }
            set {
                this.tIME_VALUE_STARTField = value;
            }
        }
        
        public string TIME_VALUE_END {
            get {
                return this.tIME_VALUE_ENDField;
            }
            set {
                this.tIME_VALUE_ENDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SUB_TIME_SPANS")]
        public typeTIME_SPAN[] SUB_TIME_SPANS {
            get {
                return this.sUB_TIME_SPANSField;
            }
            set {
                this.sUB_TIME_SPANSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class TRANSPORT {
        
        private string iNCOTERMField;
        
        private string lOCATIONField;
        
        private TRANSPORT_REMARK[] tRANSPORT_REMARKField;
        
        public string INCOTERM {
            get {
                return this.iNCOTERMField;
            }
            set {
                this.iNCOTERMField = value;
            }
        }
        
        public string LOCATION {
            get {
                return this.lOCATIONField;
            }
            set {
                this.lOCATIONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TRANSPORT_REMARK")]
        public TRANSPORT_REMARK[] TRANSPORT_REMARK {
            get {
                return this.tRANSPORT_REMARKField;
            }
            set {
                this.tRANSPORT_REMARKField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class BUYER {
        
        private typePARTY_ID bUYER_IDField;
        
        private string bUYER_NAMEField;
        
        private BUYERADDRESS aDDRESSField;
        
        public typePARTY_ID BUYER_ID {
            get {
                return this.bUYER_IDField;
            }
            set {
                this.bUYER_IDField = value;
            }
        }
        
        public string BUYER_NAME {
            get {
                return this.bUYER_NAMEField;
            }
            set {
                this.bUYER_NAMEField = value;
            }
        }
        
        public BUYERADDRESS ADDRESS {
            get {
                return this.aDDRESSField;
            }
            set {
                this.aDDRESSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute("ADDRESS", Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class typeADDRESS {
        
        private NAME[] nAMEField;
        
        private NAME2[] nAME2Field;
        
        private NAME3[] nAME3Field;
        
        private DEPARTMENT[] dEPARTMENTField;
        
        private object[] itemsField;
        
        private STREET[] sTREETField;
        
        private ZIP[] zIPField;
        
        private BOXNO[] bOXNOField;
        
        private ZIPBOX[] zIPBOXField;
        
        private CITY[] cITYField;
        
        private STATE[] sTATEField;
        
        private COUNTRY[] cOUNTRYField;
        
        private string cOUNTRY_CODEDField;
        
        private string vAT_IDField;
        
        private PHONE[] pHONEField;
        
        private FAX[] fAXField;
        
        private string[] eMAILField;
        
        private PUBLIC_KEY[] pUBLIC_KEYField;
        
        private string uRLField;
        
        private ADDRESS_REMARKS[] aDDRESS_REMARKSField;
        
        [System.Xml.Serialization.XmlElementAttribute("NAME")]
        public NAME[] NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NAME2")]
        public NAME2[] NAME2 {
            get {
                return this.nAME2Field;
            }
            set {
                this.nAME2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NAME3")]
        public NAME3[] NAME3 {
            get {
                return this.nAME3Field;
            }
            set {
                this.nAME3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DEPARTMENT")]
        public DEPARTMENT[] DEPARTMENT {
            get {
                return this.dEPARTMENTField;
            }
            set {
                this.dEPARTMENTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CONTACT", typeof(CONTACT))]
        [System.Xml.Serialization.XmlElementAttribute("CONTACT_DETAILS", typeof(CONTACT_DETAILS))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("STREET")]
        public STREET[] STREET {
            get {
                return this.sTREETField;
            }
            set {
                this.sTREETField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZIP")]
        public ZIP[] ZIP {
            get {
                return this.zIPField;
            }
            set {
                this.zIPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BOXNO")]
        public BOXNO[] BOXNO {
            get {
                return this.bOXNOField;
            }
            set {
                this.bOXNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZIPBOX")]
        public ZIPBOX[] ZIPBOX {
            get {
                return this.zIPBOXField;
            }
            set {
                this.zIPBOXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CITY")]
        public CITY[] CITY {
            get {
                return this.cITYField;
            }
            set {
                this.cITYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("STATE")]
        public STATE[] STATE {
            get {
                return this.sTATEField;
            }
            set {
                this.sTATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COUNTRY")]
        public COUNTRY[] COUNTRY {
            get {
                return this.cOUNTRYField;
            }
            set {
                this.cOUNTRYField = value;
            }
        }
        
        public string COUNTRY_CODED {
            get {
                return this.cOUNTRY_CODEDField;
            }
            set {
                this.cOUNTRY_CODEDField = value;
            }
        }
        
        public string VAT_ID {
            get {
                return this.vAT_IDField;
            }
            set {
                this.vAT_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PHONE")]
        public PHONE[] PHONE {
            get {
                return this.pHONEField;
            }
            set {
                this.pHONEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FAX")]
        public FAX[] FAX {
            get {
                return this.fAXField;
            }
            set {
                this.fAXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EMAIL")]
        public string[] EMAIL {
            get {
                return this.eMAILField;
            }
            set {
                this.eMAILField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PUBLIC_KEY")]
        public PUBLIC_KEY[] PUBLIC_KEY {
            get {
                return this.pUBLIC_KEYField;
            }
            set {
                this.pUBLIC_KEYField = value;
            }
        }
        
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ADDRESS_REMARKS")]
        public ADDRESS_REMARKS[] ADDRESS_REMARKS {
            get {
                return this.aDDRESS_REMARKSField;
            }
            set {
                this.aDDRESS_REMARKSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class CONTACT_DETAILS {
        
        private string cONTACT_IDField;
        
        private CONTACT_NAME[] cONTACT_NAMEField;
        
        private FIRST_NAME[] fIRST_NAMEField;
        
        private TITLE[] tITLEField;
        
        private ACADEMIC_TITLE[] aCADEMIC_TITLEField;
        
        private CONTACT_ROLE[] cONTACT_ROLEField;
        
        private CONTACT_DESCR[] cONTACT_DESCRField;
        
        private PHONE[] pHONEField;
        
        private FAX[] fAXField;
        
        private string uRLField;
        
        private EMAILS eMAILSField;
        
        public string CONTACT_ID {
            get {
                return this.cONTACT_IDField;
            }
            set {
                this.cONTACT_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CONTACT_NAME")]
        public CONTACT_NAME[] CONTACT_NAME {
            get {
                return this.cONTACT_NAMEField;
            }
            set {
                this.cONTACT_NAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FIRST_NAME")]
        public FIRST_NAME[] FIRST_NAME {
            get {
                return this.fIRST_NAMEField;
            }
            set {
                this.fIRST_NAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TITLE")]
        public TITLE[] TITLE {
            get {
                return this.tITLEField;
            }
            set {
                this.tITLEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ACADEMIC_TITLE")]
        public ACADEMIC_TITLE[] ACADEMIC_TITLE {
            get {
                return this.aCADEMIC_TITLEField;
            }
            set {
                this.aCADEMIC_TITLEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CONTACT_ROLE")]
        public CONTACT_ROLE[] CONTACT_ROLE {
            get {
                return this.cONTACT_ROLEField;
            }
            set {
                this.cONTACT_ROLEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CONTACT_DESCR")]
        public CONTACT_DESCR[] CONTACT_DESCR {
            get {
                return this.cONTACT_DESCRField;
            }
            set {
                this.cONTACT_DESCRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PHONE")]
        public PHONE[] PHONE {
            get {
                return this.pHONEField;
            }
            set {
                this.pHONEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FAX")]
        public FAX[] FAX {
            get {
                return this.fAXField;
            }
            set {
                this.fAXField = value;
            }
        }
        
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
        
        public EMAILS EMAILS {
            get {
                return this.eMAILSField;
            }
            set {
                this.eMAILSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class AGREEMENT {
        
        private string aGREEMENT_IDField;
        
        private string aGREEMENT_LINE_IDField;
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private typePARTY_ID sUPPLIER_IDREFField;
        
        private string aGREEMENT_DESCRField;
        
        private MIME[] mIME_INFOField;
        
        private string typeField;
        
        private string defaultField;
        
        public string AGREEMENT_ID {
            get {
                return this.aGREEMENT_IDField;
            }
            set {
                this.aGREEMENT_IDField = value;
            }
        }
        
        public string AGREEMENT_LINE_ID {
            get {
                return this.aGREEMENT_LINE_IDField;
            }
            set {
                this.aGREEMENT_LINE_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AGREEMENT_END_DATE", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AGREEMENT_START_DATE", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DATETIME", typeof(AGREEMENTDATETIME))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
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
        
        public string AGREEMENT_DESCR {
            get {
                return this.aGREEMENT_DESCRField;
            }
            set {
                this.aGREEMENT_DESCRField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @default {
            get {
                return this.defaultField;
            }
            set {
                this.defaultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class MIME {
        
        private string mIME_TYPEField;
        
        private MIME_SOURCE[] mIME_SOURCEField;
        
        private MIME_DESCR[] mIME_DESCRField;
        
        private MIME_ALT[] mIME_ALTField;
        
        private MIME_PURPOSE mIME_PURPOSEField;
        
        private bool mIME_PURPOSEFieldSpecified;
        
        private string mIME_ORDERField;
        
        public string MIME_TYPE {
            get {
                return this.mIME_TYPEField;
            }
            set {
                this.mIME_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MIME_SOURCE")]
        public MIME_SOURCE[] MIME_SOURCE {
            get {
                return this.mIME_SOURCEField;
            }
            set {
                this.mIME_SOURCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MIME_DESCR")]
        public MIME_DESCR[] MIME_DESCR {
            get {
                return this.mIME_DESCRField;
            }
            set {
                this.mIME_DESCRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MIME_ALT")]
        public MIME_ALT[] MIME_ALT {
            get {
                return this.mIME_ALTField;
            }
            set {
                this.mIME_ALTField = value;
            }
        }
        
        public MIME_PURPOSE MIME_PURPOSE {
            get {
                return this.mIME_PURPOSEField;
            }
            set {
                this.mIME_PURPOSEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MIME_PURPOSESpecified {
            get {
                return this.mIME_PURPOSEFieldSpecified;
            }
            set {
                this.mIME_PURPOSEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MIME_ORDER {
            get {
                return this.mIME_ORDERField;
            }
            set {
                this.mIME_ORDERField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class SUPPLIER {
        
        private typePARTY_ID[] sUPPLIER_IDField;
        
        private string sUPPLIER_NAMEField;
        
        private SUPPLIERADDRESS aDDRESSField;
        
        private MIME[] mIME_INFOField;
        
        [System.Xml.Serialization.XmlElementAttribute("SUPPLIER_ID")]
        public typePARTY_ID[] SUPPLIER_ID {
            get {
                return this.sUPPLIER_IDField;
            }
            set {
                this.sUPPLIER_IDField = value;
            }
        }
        
        public string SUPPLIER_NAME {
            get {
                return this.sUPPLIER_NAMEField;
            }
            set {
                this.sUPPLIER_NAMEField = value;
            }
        }
        
        public SUPPLIERADDRESS ADDRESS {
            get {
                return this.aDDRESSField;
            }
            set {
                this.aDDRESSField = value;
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
    }
}

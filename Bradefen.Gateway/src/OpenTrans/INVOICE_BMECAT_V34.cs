using dtCURRENCIES = Bradefen.Gateway.OpenTrans1_0.dtCURRENCIES;
namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class INVOICE {
        
        private INVOICE_HEADER iNVOICE_HEADERField;
        
        private INVOICE_ITEM[] iNVOICE_ITEM_LISTField;
        
        private INVOICE_SUMMARY iNVOICE_SUMMARYField;
        
        private typeOPENTRANS_version versionField;
        
        public INVOICE_HEADER INVOICE_HEADER {
            get {
                return this.iNVOICE_HEADERField;
            }
            set {
                this.iNVOICE_HEADERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("INVOICE_ITEM", IsNullable=false)]
        public INVOICE_ITEM[] INVOICE_ITEM_LIST {
            get {
                return this.iNVOICE_ITEM_LISTField;
            }
            set {
                this.iNVOICE_ITEM_LISTField = value;
            }
        }
        
        public INVOICE_SUMMARY INVOICE_SUMMARY {
            get {
                return this.iNVOICE_SUMMARYField;
            }
            set {
                this.iNVOICE_SUMMARYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeOPENTRANS_version version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class INVOICE_HEADER {
        
        private CONTROL_INFO cONTROL_INFOField;
        
        private INVOICE_INFO iNVOICE_INFOField;
        
        private ORDER_HISTORY oRDER_HISTORYField;
        
        public CONTROL_INFO CONTROL_INFO {
            get {
                return this.cONTROL_INFOField;
            }
            set {
                this.cONTROL_INFOField = value;
            }
        }
        
        public INVOICE_INFO INVOICE_INFO {
            get {
                return this.iNVOICE_INFOField;
            }
            set {
                this.iNVOICE_INFOField = value;
            }
        }
        
        public ORDER_HISTORY ORDER_HISTORY {
            get {
                return this.oRDER_HISTORYField;
            }
            set {
                this.oRDER_HISTORYField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class INVOICE_INFO {
        
        private string iNVOICE_IDField;
        
        private string iNVOICE_DATEField;
        
        private string rEASON_FOR_TRANSFERField;
        
        private INVOICE_TYPE iNVOICE_TYPEField;
        
        private bool iNVOICE_TYPEFieldSpecified;
        
        private INVOICE_COVERAGE iNVOICE_COVERAGEField;
        
        private bool iNVOICE_COVERAGEFieldSpecified;
        
        private string dELIVERYNOTE_IDField;
        
        private DELIVERY_DATE dELIVERY_DATEField;
        
        private typePARTY_ID dELIVERY_IDREFField;
        
        private LANGUAGE[] lANGUAGEField;
        
        private MIME_ROOT mIME_ROOTField;
        
        private PARTY1[] pARTIESField;
        
        private typePARTY_ID iNVOICE_ISSUER_IDREFField;
        
        private typePARTY_ID iNVOICE_RECIPIENT_IDREFField;
        
        private typePARTY_ID bUYER_IDREFField;
        
        private typePARTY_ID sUPPLIER_IDREFField;
        
        private typePARTY_ID pAYER_IDREFField;
        
        private typePARTY_ID rEMITTEE_IDREFField;
        
        private DOCEXCHANGE_PARTIES_REFERENCE dOCEXCHANGE_PARTIES_REFERENCEField;
        
        private dtCURRENCIES cURRENCYField;
        
        private PAYMENT pAYMENTField;
        
        private string tERMS_AND_CONDITIONSField;
        
        private ACCOUNTING_INFO aCCOUNTING_INFOField;
        
        private E_BILLING e_BILLINGField;
        
        private LOGISTIC_DETAILS_INFO lOGISTIC_DETAILS_INFOField;
        
        private MIME1[] mIME_INFOField;
        
        private REMARKS1[] rEMARKSField;
        
        private udxHEADER1 hEADER_UDXField;
        
        public INVOICE_INFO() {
            this.iNVOICE_TYPEField = INVOICE_TYPE.invoice;
            this.iNVOICE_COVERAGEField = INVOICE_COVERAGE.single;
        }
        
        public string INVOICE_ID {
            get {
                return this.iNVOICE_IDField;
            }
            set {
                this.iNVOICE_IDField = value;
            }
        }
        
        public string INVOICE_DATE {
            get {
                return this.iNVOICE_DATEField;
            }
            set {
                this.iNVOICE_DATEField = value;
            }
        }
        
        public string REASON_FOR_TRANSFER {
            get {
                return this.rEASON_FOR_TRANSFERField;
            }
            set {
                this.rEASON_FOR_TRANSFERField = value;
            }
        }
        
        public INVOICE_TYPE INVOICE_TYPE {
            get {
                return this.iNVOICE_TYPEField;
            }
            set {
                this.iNVOICE_TYPEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INVOICE_TYPESpecified {
            get {
                return this.iNVOICE_TYPEFieldSpecified;
            }
            set {
                this.iNVOICE_TYPEFieldSpecified = value;
            }
        }
        
        public INVOICE_COVERAGE INVOICE_COVERAGE {
            get {
                return this.iNVOICE_COVERAGEField;
            }
            set {
                this.iNVOICE_COVERAGEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool INVOICE_COVERAGESpecified {
            get {
                return this.iNVOICE_COVERAGEFieldSpecified;
            }
            set {
                this.iNVOICE_COVERAGEFieldSpecified = value;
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
        
        public DELIVERY_DATE DELIVERY_DATE {
            get {
                return this.dELIVERY_DATEField;
            }
            set {
                this.dELIVERY_DATEField = value;
            }
        }
        
        public typePARTY_ID DELIVERY_IDREF {
            get {
                return this.dELIVERY_IDREFField;
            }
            set {
                this.dELIVERY_IDREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LANGUAGE", Namespace="http://www.bmecat.org/bmecat/2005")]
        public LANGUAGE[] LANGUAGE {
            get {
                return this.lANGUAGEField;
            }
            set {
                this.lANGUAGEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public MIME_ROOT MIME_ROOT {
            get {
                return this.mIME_ROOTField;
            }
            set {
                this.mIME_ROOTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PARTY", IsNullable=false)]
        public PARTY1[] PARTIES {
            get {
                return this.pARTIESField;
            }
            set {
                this.pARTIESField = value;
            }
        }
        
        public typePARTY_ID INVOICE_ISSUER_IDREF {
            get {
                return this.iNVOICE_ISSUER_IDREFField;
            }
            set {
                this.iNVOICE_ISSUER_IDREFField = value;
            }
        }
        
        public typePARTY_ID INVOICE_RECIPIENT_IDREF {
            get {
                return this.iNVOICE_RECIPIENT_IDREFField;
            }
            set {
                this.iNVOICE_RECIPIENT_IDREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public typePARTY_ID BUYER_IDREF {
            get {
                return this.bUYER_IDREFField;
            }
            set {
                this.bUYER_IDREFField = value;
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
        
        public typePARTY_ID PAYER_IDREF {
            get {
                return this.pAYER_IDREFField;
            }
            set {
                this.pAYER_IDREFField = value;
            }
        }
        
        public typePARTY_ID REMITTEE_IDREF {
            get {
                return this.rEMITTEE_IDREFField;
            }
            set {
                this.rEMITTEE_IDREFField = value;
            }
        }
        
        public DOCEXCHANGE_PARTIES_REFERENCE DOCEXCHANGE_PARTIES_REFERENCE {
            get {
                return this.dOCEXCHANGE_PARTIES_REFERENCEField;
            }
            set {
                this.dOCEXCHANGE_PARTIES_REFERENCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public dtCURRENCIES CURRENCY {
            get {
                return this.cURRENCYField;
            }
            set {
                this.cURRENCYField = value;
            }
        }
        
        public PAYMENT PAYMENT {
            get {
                return this.pAYMENTField;
            }
            set {
                this.pAYMENTField = value;
            }
        }
        
        public string TERMS_AND_CONDITIONS {
            get {
                return this.tERMS_AND_CONDITIONSField;
            }
            set {
                this.tERMS_AND_CONDITIONSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public ACCOUNTING_INFO ACCOUNTING_INFO {
            get {
                return this.aCCOUNTING_INFOField;
            }
            set {
                this.aCCOUNTING_INFOField = value;
            }
        }
        
        public E_BILLING E_BILLING {
            get {
                return this.e_BILLINGField;
            }
            set {
                this.e_BILLINGField = value;
            }
        }
        
        public LOGISTIC_DETAILS_INFO LOGISTIC_DETAILS_INFO {
            get {
                return this.lOGISTIC_DETAILS_INFOField;
            }
            set {
                this.lOGISTIC_DETAILS_INFOField = value;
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
        
        public udxHEADER1 HEADER_UDX {
            get {
                return this.hEADER_UDXField;
            }
            set {
                this.hEADER_UDXField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class CARD {
        
        private string cARD_NUMField;
        
        private string cARD_AUTH_CODEField;
        
        private string cARD_REF_NUMField;
        
        private string cARD_EXPIRATION_DATEField;
        
        private string cARD_HOLDER_NAMEField;
        
        private string typeField;
        
        public string CARD_NUM {
            get {
                return this.cARD_NUMField;
            }
            set {
                this.cARD_NUMField = value;
            }
        }
        
        public string CARD_AUTH_CODE {
            get {
                return this.cARD_AUTH_CODEField;
            }
            set {
                this.cARD_AUTH_CODEField = value;
            }
        }
        
        public string CARD_REF_NUM {
            get {
                return this.cARD_REF_NUMField;
            }
            set {
                this.cARD_REF_NUMField = value;
            }
        }
        
        public string CARD_EXPIRATION_DATE {
            get {
                return this.cARD_EXPIRATION_DATEField;
            }
            set {
                this.cARD_EXPIRATION_DATEField = value;
            }
        }
        
        public string CARD_HOLDER_NAME {
            get {
                return this.cARD_HOLDER_NAMEField;
            }
            set {
                this.cARD_HOLDER_NAMEField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class PAYMENT_TERMS {
        
        private PAYMENT_TERM[] pAYMENT_TERMField;
        
        private TIME_FOR_PAYMENT[] tIME_FOR_PAYMENTField;
        
        private string vALUE_DATEField;
        
        [System.Xml.Serialization.XmlElementAttribute("PAYMENT_TERM")]
        public PAYMENT_TERM[] PAYMENT_TERM {
            get {
                return this.pAYMENT_TERMField;
            }
            set {
                this.pAYMENT_TERMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TIME_FOR_PAYMENT")]
        public TIME_FOR_PAYMENT[] TIME_FOR_PAYMENT {
            get {
                return this.tIME_FOR_PAYMENTField;
            }
            set {
                this.tIME_FOR_PAYMENTField = value;
            }
        }
        
        public string VALUE_DATE {
            get {
                return this.vALUE_DATEField;
            }
            set {
                this.vALUE_DATEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class E_BILLING {
        
        private INVOICE_ORIGINAL iNVOICE_ORIGINALField;
        
        private SIGNATURE_AND_VERIFICATION[] sIGNATURE_AND_VERIFICATIONField;
        
        public INVOICE_ORIGINAL INVOICE_ORIGINAL {
            get {
                return this.iNVOICE_ORIGINALField;
            }
            set {
                this.iNVOICE_ORIGINALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SIGNATURE_AND_VERIFICATION")]
        public SIGNATURE_AND_VERIFICATION[] SIGNATURE_AND_VERIFICATION {
            get {
                return this.sIGNATURE_AND_VERIFICATIONField;
            }
            set {
                this.sIGNATURE_AND_VERIFICATIONField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class SIGNATURE_AND_VERIFICATION {
        
        private SIGNATURE sIGNATUREField;
        
        private VERIFICATION[] vERIFICATIONField;
        
        public SIGNATURE SIGNATURE {
            get {
                return this.sIGNATUREField;
            }
            set {
                this.sIGNATUREField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VERIFICATION")]
        public VERIFICATION[] VERIFICATION {
            get {
                return this.vERIFICATIONField;
            }
            set {
                this.vERIFICATIONField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class SIGNATURE {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("MIME", typeof(MIME1))]
        [System.Xml.Serialization.XmlElementAttribute("SIGNATURE_IN_ORIGINAL", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("XML_SIGNATURE", typeof(XML_SIGNATURE))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class VERIFICATION {
        
        private typePARTY_ID vERIFICATION_PARTY_IDREFField;
        
        private string vERIFICATION_SUCCESSField;
        
        private VERIFICATION_REPORT vERIFICATION_REPORTField;
        
        public typePARTY_ID VERIFICATION_PARTY_IDREF {
            get {
                return this.vERIFICATION_PARTY_IDREFField;
            }
            set {
                this.vERIFICATION_PARTY_IDREFField = value;
            }
        }
        
        public string VERIFICATION_SUCCESS {
            get {
                return this.vERIFICATION_SUCCESSField;
            }
            set {
                this.vERIFICATION_SUCCESSField = value;
            }
        }
        
        public VERIFICATION_REPORT VERIFICATION_REPORT {
            get {
                return this.vERIFICATION_REPORTField;
            }
            set {
                this.vERIFICATION_REPORTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class VERIFICATION_REPORT {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("VERIFICATION_ATTACHMENT", typeof(VERIFICATION_ATTACHMENT))]
        [System.Xml.Serialization.XmlElementAttribute("VERIFICATION_PROTOCOL", typeof(VERIFICATION_PROTOCOL))]
        [System.Xml.Serialization.XmlElementAttribute("VERIFICATION_XMLREPORT", typeof(VERIFICATION_XMLREPORT))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class VERIFICATION_PROTOCOL {
        
        private string rESULT_CODEField;
        
        private dtMLSTRING[] rESULT_DESCRField;
        
        public string RESULT_CODE {
            get {
                return this.rESULT_CODEField;
            }
            set {
                this.rESULT_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RESULT_DESCR")]
        public dtMLSTRING[] RESULT_DESCR {
            get {
                return this.rESULT_DESCRField;
            }
            set {
                this.rESULT_DESCRField = value;
            }
        }
    }
}

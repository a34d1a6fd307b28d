namespace Bradefen.Gateway.OpenTrans
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute("CONTACT_DETAILS", Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public class CONTACT_DETAILS1 {
        
        private string cONTACT_IDField;
        
        private CONTACT_NAME[] cONTACT_NAMEField;
        
        private FIRST_NAME[] fIRST_NAMEField;
        
        private TITLE[] tITLEField;
        
        private ACADEMIC_TITLE[] aCADEMIC_TITLEField;
        
        private CONTACT_ROLE1[] cONTACT_ROLEField;
        
        private CONTACT_DESCR[] cONTACT_DESCRField;
        
        private PHONE[] pHONEField;
        
        private FAX[] fAXField;
        
        private string uRLField;
        
        private EMAILS eMAILSField;
        
        private AUTHENTIFICATION aUTHENTIFICATIONField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public string CONTACT_ID {
            get {
                return this.cONTACT_IDField;
            }
            set {
                this.cONTACT_IDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CONTACT_NAME", Namespace="http://www.bmecat.org/bmecat/2005")]
        public CONTACT_NAME[] CONTACT_NAME {
            get {
                return this.cONTACT_NAMEField;
            }
            set {
                this.cONTACT_NAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FIRST_NAME", Namespace="http://www.bmecat.org/bmecat/2005")]
        public FIRST_NAME[] FIRST_NAME {
            get {
                return this.fIRST_NAMEField;
            }
            set {
                this.fIRST_NAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TITLE", Namespace="http://www.bmecat.org/bmecat/2005")]
        public TITLE[] TITLE {
            get {
                return this.tITLEField;
            }
            set {
                this.tITLEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ACADEMIC_TITLE", Namespace="http://www.bmecat.org/bmecat/2005")]
        public ACADEMIC_TITLE[] ACADEMIC_TITLE {
            get {
                return this.aCADEMIC_TITLEField;
            }
            set {
                this.aCADEMIC_TITLEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CONTACT_ROLE")]
        public CONTACT_ROLE1[] CONTACT_ROLE {
            get {
                return this.cONTACT_ROLEField;
            }
            set {
                this.cONTACT_ROLEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CONTACT_DESCR", Namespace="http://www.bmecat.org/bmecat/2005")]
        public CONTACT_DESCR[] CONTACT_DESCR {
            get {
                return this.cONTACT_DESCRField;
            }
            set {
                this.cONTACT_DESCRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PHONE", Namespace="http://www.bmecat.org/bmecat/2005")]
        public PHONE[] PHONE {
            get {
                return this.pHONEField;
            }
            set {
                this.pHONEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FAX", Namespace="http://www.bmecat.org/bmecat/2005")]
        public FAX[] FAX {
            get {
                return this.fAXField;
            }
            set {
                this.fAXField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public EMAILS EMAILS {
            get {
                return this.eMAILSField;
            }
            set {
                this.eMAILSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public AUTHENTIFICATION AUTHENTIFICATION {
            get {
                return this.aUTHENTIFICATIONField;
            }
            set {
                this.aUTHENTIFICATIONField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute("CONTACT_ROLE", Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public class CONTACT_ROLE1 : typeMLSTRING000501 {
        
        private CONTACT_ROLEType1 typeField;
        
        private bool typeFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CONTACT_ROLEType1 type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public class EMAILS {
        
        private string[] eMAILField;
        
        private PUBLIC_KEY[] pUBLIC_KEYField;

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
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public class ACCOUNT {
        
        private string hOLDERField;
        
        private BANK_ACCOUNT bANK_ACCOUNTField;
        
        private BANK_CODE bANK_CODEField;
        
        private string bANK_NAMEField;
        
        private string bANK_COUNTRYField;

        public string HOLDER {
            get {
                return this.hOLDERField;
            }
            set {
                this.hOLDERField = value;
            }
        }

        public BANK_ACCOUNT BANK_ACCOUNT {
            get {
                return this.bANK_ACCOUNTField;
            }
            set {
                this.bANK_ACCOUNTField = value;
            }
        }

        public BANK_CODE BANK_CODE {
            get {
                return this.bANK_CODEField;
            }
            set {
                this.bANK_CODEField = value;
            }
        }

        public string BANK_NAME {
            get {
                return this.bANK_NAMEField;
            }
            set {
                this.bANK_NAMEField = value;
            }
        }

        public string BANK_COUNTRY {
            get {
                return this.bANK_COUNTRYField;
            }
            set {
                this.bANK_COUNTRYField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute("MIME", Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public class MIME1 {
        
        private string mIME_TYPEField;
        
        private object[] itemsField;
        
        private MIME_DESCR[] mIME_DESCRField;
        
        private MIME_ALT[] mIME_ALTField;
        
        private MIME_PURPOSE1 mIME_PURPOSEField;
        
        private bool mIME_PURPOSEFieldSpecified;
        
        private string mIME_ORDERField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public string MIME_TYPE {
            get {
                return this.mIME_TYPEField;
            }
            set {
                this.mIME_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MIME_SOURCE", typeof(MIME_SOURCE), Namespace="http://www.bmecat.org/bmecat/2005")]
        [System.Xml.Serialization.XmlElementAttribute("FILE_HASH_VALUE", typeof(FILE_HASH_VALUE))]
        [System.Xml.Serialization.XmlElementAttribute("MIME_EMBEDDED", typeof(MIME_EMBEDDED))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MIME_DESCR", Namespace="http://www.bmecat.org/bmecat/2005")]
        public MIME_DESCR[] MIME_DESCR {
            get {
                return this.mIME_DESCRField;
            }
            set {
                this.mIME_DESCRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MIME_ALT", Namespace="http://www.bmecat.org/bmecat/2005")]
        public MIME_ALT[] MIME_ALT {
            get {
                return this.mIME_ALTField;
            }
            set {
                this.mIME_ALTField = value;
            }
        }

        public MIME_PURPOSE1 MIME_PURPOSE {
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

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005", DataType="integer")]
        public string MIME_ORDER {
            get {
                return this.mIME_ORDERField;
            }
            set {
                this.mIME_ORDERField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public class MIME_EMBEDDED {
        
        private base64Binary mIME_DATAField;
        
        private string fILE_NAMEField;
        
        private string fILE_SIZEField;
        
        private dtLANG1 langField;
        
        private bool langFieldSpecified;

        public base64Binary MIME_DATA {
            get {
                return this.mIME_DATAField;
            }
            set {
                this.mIME_DATAField = value;
            }
        }

        public string FILE_NAME {
            get {
                return this.fILE_NAMEField;
            }
            set {
                this.fILE_NAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string FILE_SIZE {
            get {
                return this.fILE_SIZEField;
            }
            set {
                this.fILE_SIZEField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dtLANG1 lang {
            get {
                return this.langField;
            }
            set {
                this.langField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool langSpecified {
            get {
                return this.langFieldSpecified;
            }
            set {
                this.langFieldSpecified = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    public class udxITEMITEM_UDX_WAGPRODUCT_COST {
        
        private float uNIT_COSTField;
        
        private dtPUNIT cOST_UNITField;
        
        private bool cOST_UNITFieldSpecified;
        
        private float cOST_UNIT_FACTORField;
        
        private bool cOST_UNIT_FACTORFieldSpecified;

        public float UNIT_COST {
            get {
                return this.uNIT_COSTField;
            }
            set {
                this.uNIT_COSTField = value;
            }
        }

        public dtPUNIT COST_UNIT {
            get {
                return this.cOST_UNITField;
            }
            set {
                this.cOST_UNITField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COST_UNITSpecified {
            get {
                return this.cOST_UNITFieldSpecified;
            }
            set {
                this.cOST_UNITFieldSpecified = value;
            }
        }

        public float COST_UNIT_FACTOR {
            get {
                return this.cOST_UNIT_FACTORField;
            }
            set {
                this.cOST_UNIT_FACTORField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COST_UNIT_FACTORSpecified {
            get {
                return this.cOST_UNIT_FACTORFieldSpecified;
            }
            set {
                this.cOST_UNIT_FACTORFieldSpecified = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="udxHEADER", Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute("HEADER_UDX", Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public class udxHEADER1 {
        
        private udxHEADERHEADER_UDX_WAG hEADER_UDX_WAGField;
        
        private bool udxDROPSHIPMENTField;
        
        private decimal udxShippingCosts;

        public udxHEADERHEADER_UDX_WAG HEADER_UDX_WAG {
            get {
                return this.hEADER_UDX_WAGField;
            }
            set {
                this.hEADER_UDX_WAGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("UDX.DROPSHIPMENT", DataType="boolean")]
        public bool udxDROPSHIPMENT {
            get {
                return this.udxDROPSHIPMENTField;
            }
            set {
                this.udxDROPSHIPMENTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("UDX.SHIPPING.COSTS")]
        public decimal udxSHIPPING_COSTS {
            get {
                return this.udxShippingCosts;
            }
            set {
                this.udxShippingCosts = value;
            }
        }
    }
}

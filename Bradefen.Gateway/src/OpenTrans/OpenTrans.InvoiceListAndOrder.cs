using dtCURRENCIES = Bradefen.Gateway.OpenTrans1_0.dtCURRENCIES;
namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class INVOICELIST_ITEM {
        
        private string lINE_ITEM_IDField;
        
        private typePARTY_ID iNVOICE_RECIPIENT_IDREFField;
        
        private typePARTY_ID dELIVERY_IDREFField;
        
        private typePARTY_ID iNVOICE_ISSUER_IDREFField;
        
        private ACCOUNTING_PERIOD aCCOUNTING_PERIODField;
        
        private decimal cREDIT_LIMITField;
        
        private bool cREDIT_LIMITFieldSpecified;
        
        private decimal oPENING_BALANCEField;
        
        private bool oPENING_BALANCEFieldSpecified;
        
        private IL_INVOICE_LIST_ITEM[] iL_INVOICE_LISTField;
        
        private string tOTAL_ITEM_NUMField;
        
        private decimal nET_VALUE_GOODSField;
        
        private decimal nET_VALUE_EXTRAField;
        
        private bool nET_VALUE_EXTRAFieldSpecified;
        
        private ALLOW_OR_CHARGES_FIX aLLOW_OR_CHARGES_FIXField;
        
        private decimal tOTAL_AMOUNTField;
        
        private TAX_DETAILS_FIX[] tOTAL_TAXField;
        
        private decimal dIRECT_DEBITField;
        
        private bool dIRECT_DEBITFieldSpecified;
        
        private decimal cLOSING_BALANCEField;
        
        private bool cLOSING_BALANCEFieldSpecified;
        
        private decimal aMOUNT_OVER_CREDIT_LIMITField;
        
        private bool aMOUNT_OVER_CREDIT_LIMITFieldSpecified;
        
        private decimal cREDIT_AVAILABLEField;
        
        private bool cREDIT_AVAILABLEFieldSpecified;
        
        private REWARDS[] rEWARDSField;
        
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

        public typePARTY_ID INVOICE_RECIPIENT_IDREF {
            get {
                return this.iNVOICE_RECIPIENT_IDREFField;
            }
            set {
                this.iNVOICE_RECIPIENT_IDREFField = value;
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

        public typePARTY_ID INVOICE_ISSUER_IDREF {
            get {
                return this.iNVOICE_ISSUER_IDREFField;
            }
            set {
                this.iNVOICE_ISSUER_IDREFField = value;
            }
        }

        public ACCOUNTING_PERIOD ACCOUNTING_PERIOD {
            get {
                return this.aCCOUNTING_PERIODField;
            }
            set {
                this.aCCOUNTING_PERIODField = value;
            }
        }

        public decimal CREDIT_LIMIT {
            get {
                return this.cREDIT_LIMITField;
            }
            set {
                this.cREDIT_LIMITField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CREDIT_LIMITSpecified {
            get {
                return this.cREDIT_LIMITFieldSpecified;
            }
            set {
                this.cREDIT_LIMITFieldSpecified = value;
            }
        }

        public decimal OPENING_BALANCE {
            get {
                return this.oPENING_BALANCEField;
            }
            set {
                this.oPENING_BALANCEField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OPENING_BALANCESpecified {
            get {
                return this.oPENING_BALANCEFieldSpecified;
            }
            set {
                this.oPENING_BALANCEFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("IL_INVOICE_LIST_ITEM", IsNullable=false)]
        public IL_INVOICE_LIST_ITEM[] IL_INVOICE_LIST {
            get {
                return this.iL_INVOICE_LISTField;
            }
            set {
                this.iL_INVOICE_LISTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TOTAL_ITEM_NUM {
            get {
                return this.tOTAL_ITEM_NUMField;
            }
            set {
                this.tOTAL_ITEM_NUMField = value;
            }
        }

        public decimal NET_VALUE_GOODS {
            get {
                return this.nET_VALUE_GOODSField;
            }
            set {
                this.nET_VALUE_GOODSField = value;
            }
        }

        public decimal NET_VALUE_EXTRA {
            get {
                return this.nET_VALUE_EXTRAField;
            }
            set {
                this.nET_VALUE_EXTRAField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NET_VALUE_EXTRASpecified {
            get {
                return this.nET_VALUE_EXTRAFieldSpecified;
            }
            set {
                this.nET_VALUE_EXTRAFieldSpecified = value;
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

        public decimal TOTAL_AMOUNT {
            get {
                return this.tOTAL_AMOUNTField;
            }
            set {
                this.tOTAL_AMOUNTField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("TAX_DETAILS_FIX", IsNullable=false)]
        public TAX_DETAILS_FIX[] TOTAL_TAX {
            get {
                return this.tOTAL_TAXField;
            }
            set {
                this.tOTAL_TAXField = value;
            }
        }

        public decimal DIRECT_DEBIT {
            get {
                return this.dIRECT_DEBITField;
            }
            set {
                this.dIRECT_DEBITField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DIRECT_DEBITSpecified {
            get {
                return this.dIRECT_DEBITFieldSpecified;
            }
            set {
                this.dIRECT_DEBITFieldSpecified = value;
            }
        }

        public decimal CLOSING_BALANCE {
            get {
                return this.cLOSING_BALANCEField;
            }
            set {
                this.cLOSING_BALANCEField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CLOSING_BALANCESpecified {
            get {
                return this.cLOSING_BALANCEFieldSpecified;
            }
            set {
                this.cLOSING_BALANCEFieldSpecified = value;
            }
        }

        public decimal AMOUNT_OVER_CREDIT_LIMIT {
            get {
                return this.aMOUNT_OVER_CREDIT_LIMITField;
            }
            set {
                this.aMOUNT_OVER_CREDIT_LIMITField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AMOUNT_OVER_CREDIT_LIMITSpecified {
            get {
                return this.aMOUNT_OVER_CREDIT_LIMITFieldSpecified;
            }
            set {
                this.aMOUNT_OVER_CREDIT_LIMITFieldSpecified = value;
            }
        }

        public decimal CREDIT_AVAILABLE {
            get {
                return this.cREDIT_AVAILABLEField;
            }
            set {
                this.cREDIT_AVAILABLEField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CREDIT_AVAILABLESpecified {
            get {
                return this.cREDIT_AVAILABLEFieldSpecified;
            }
            set {
                this.cREDIT_AVAILABLEFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("REWARDS")]
        public REWARDS[] REWARDS {
            get {
                return this.rEWARDSField;
            }
            set {
                this.rEWARDSField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class IL_INVOICE_LIST_ITEM {
        
        private INVOICE_REFERENCE iNVOICE_REFERENCEField;
        
        private dtCURRENCIES fOREIGN_CURRENCYField;
        
        private bool fOREIGN_CURRENCYFieldSpecified;
        
        private decimal fOREIGN_AMOUNTField;
        
        private bool fOREIGN_AMOUNTFieldSpecified;
        
        private decimal eXCHANGE_RATEField;
        
        private bool eXCHANGE_RATEFieldSpecified;
        
        private decimal nET_VALUE_GOODSField;
        
        private decimal nET_VALUE_EXTRAField;
        
        private bool nET_VALUE_EXTRAFieldSpecified;
        
        private ALLOW_OR_CHARGES_FIX aLLOW_OR_CHARGES_FIXField;
        
        private TAX_DETAILS_FIX[] tOTAL_TAXField;
        
        private decimal tOTAL_AMOUNTField;
        
        private REWARDS[] rEWARDSField;

        public INVOICE_REFERENCE INVOICE_REFERENCE {
            get {
                return this.iNVOICE_REFERENCEField;
            }
            set {
                this.iNVOICE_REFERENCEField = value;
            }
        }

        public dtCURRENCIES FOREIGN_CURRENCY {
            get {
                return this.fOREIGN_CURRENCYField;
            }
            set {
                this.fOREIGN_CURRENCYField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FOREIGN_CURRENCYSpecified {
            get {
                return this.fOREIGN_CURRENCYFieldSpecified;
            }
            set {
                this.fOREIGN_CURRENCYFieldSpecified = value;
            }
        }

        public decimal FOREIGN_AMOUNT {
            get {
                return this.fOREIGN_AMOUNTField;
            }
            set {
                this.fOREIGN_AMOUNTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FOREIGN_AMOUNTSpecified {
            get {
                return this.fOREIGN_AMOUNTFieldSpecified;
            }
            set {
                this.fOREIGN_AMOUNTFieldSpecified = value;
            }
        }

        public decimal EXCHANGE_RATE {
            get {
                return this.eXCHANGE_RATEField;
            }
            set {
                this.eXCHANGE_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXCHANGE_RATESpecified {
            get {
                return this.eXCHANGE_RATEFieldSpecified;
            }
            set {
                this.eXCHANGE_RATEFieldSpecified = value;
            }
        }

        public decimal NET_VALUE_GOODS {
            get {
                return this.nET_VALUE_GOODSField;
            }
            set {
                this.nET_VALUE_GOODSField = value;
            }
        }

        public decimal NET_VALUE_EXTRA {
            get {
                return this.nET_VALUE_EXTRAField;
            }
            set {
                this.nET_VALUE_EXTRAField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NET_VALUE_EXTRASpecified {
            get {
                return this.nET_VALUE_EXTRAFieldSpecified;
            }
            set {
                this.nET_VALUE_EXTRAFieldSpecified = value;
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

        [System.Xml.Serialization.XmlArrayItemAttribute("TAX_DETAILS_FIX", IsNullable=false)]
        public TAX_DETAILS_FIX[] TOTAL_TAX {
            get {
                return this.tOTAL_TAXField;
            }
            set {
                this.tOTAL_TAXField = value;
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

        [System.Xml.Serialization.XmlElementAttribute("REWARDS")]
        public REWARDS[] REWARDS {
            get {
                return this.rEWARDSField;
            }
            set {
                this.rEWARDSField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class REWARDS {
        
        private decimal rEWARDS_POINTSField;
        
        private decimal rEWARDS_SUMMARYField;
        
        private bool rEWARDS_SUMMARYFieldSpecified;
        
        private REWARDS_SYSTEM rEWARDS_SYSTEMField;
        
        private REWARDS_DESCR rEWARDS_DESCRField;

        public decimal REWARDS_POINTS {
            get {
                return this.rEWARDS_POINTSField;
            }
            set {
                this.rEWARDS_POINTSField = value;
            }
        }

        public decimal REWARDS_SUMMARY {
            get {
                return this.rEWARDS_SUMMARYField;
            }
            set {
                this.rEWARDS_SUMMARYField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool REWARDS_SUMMARYSpecified {
            get {
                return this.rEWARDS_SUMMARYFieldSpecified;
            }
            set {
                this.rEWARDS_SUMMARYFieldSpecified = value;
            }
        }

        public REWARDS_SYSTEM REWARDS_SYSTEM {
            get {
                return this.rEWARDS_SYSTEMField;
            }
            set {
                this.rEWARDS_SYSTEMField = value;
            }
        }

        public REWARDS_DESCR REWARDS_DESCR {
            get {
                return this.rEWARDS_DESCRField;
            }
            set {
                this.rEWARDS_DESCRField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class REWARDS_SYSTEM : dtMLSTRING {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class REWARDS_DESCR : dtMLSTRING {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class INVOICELIST_SUMMARY {
        
        private string tOTAL_ITEM_NUMField;
        
        private decimal nET_VALUE_GOODSField;
        
        private decimal tOTAL_AMOUNTField;
        
        private TAX_DETAILS_FIX[] tOTAL_TAXField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TOTAL_ITEM_NUM {
            get {
                return this.tOTAL_ITEM_NUMField;
            }
            set {
                this.tOTAL_ITEM_NUMField = value;
            }
        }

        public decimal NET_VALUE_GOODS {
            get {
                return this.nET_VALUE_GOODSField;
            }
            set {
                this.nET_VALUE_GOODSField = value;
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

        [System.Xml.Serialization.XmlArrayItemAttribute("TAX_DETAILS_FIX", IsNullable=false)]
        public TAX_DETAILS_FIX[] TOTAL_TAX {
            get {
                return this.tOTAL_TAXField;
            }
            set {
                this.tOTAL_TAXField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class ORDER {
        
        private ORDER_HEADER oRDER_HEADERField;
        
        private ORDER_ITEM[] oRDER_ITEM_LISTField;
        
        private ORDER_SUMMARY oRDER_SUMMARYField;
        
        private typeOPENTRANS_version versionField;
        
        private ORDERType typeField;

        public ORDER_HEADER ORDER_HEADER {
            get {
                return this.oRDER_HEADERField;
            }
            set {
                this.oRDER_HEADERField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ORDER_ITEM", IsNullable=false)]
        public ORDER_ITEM[] ORDER_ITEM_LIST {
            get {
                return this.oRDER_ITEM_LISTField;
            }
            set {
                this.oRDER_ITEM_LISTField = value;
            }
        }

        public ORDER_SUMMARY ORDER_SUMMARY {
            get {
                return this.oRDER_SUMMARYField;
            }
            set {
                this.oRDER_SUMMARYField = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ORDERType type {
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
    public partial class ORDER_HEADER {
        
        private CONTROL_INFO cONTROL_INFOField;
        
        private SOURCING_INFO sOURCING_INFOField;
        
        private ORDER_INFO oRDER_INFOField;

        public CONTROL_INFO CONTROL_INFO {
            get {
                return this.cONTROL_INFOField;
            }
            set {
                this.cONTROL_INFOField = value;
            }
        }

        public SOURCING_INFO SOURCING_INFO {
            get {
                return this.sOURCING_INFOField;
            }
            set {
                this.sOURCING_INFOField = value;
            }
        }

        public ORDER_INFO ORDER_INFO {
            get {
                return this.oRDER_INFOField;
            }
            set {
                this.oRDER_INFOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class SOURCING_INFO {
        
        private string qUOTATION_IDField;
        
        private AGREEMENT1[] aGREEMENTField;
        
        private CATALOG_REFERENCE cATALOG_REFERENCEField;

        public string QUOTATION_ID {
            get {
                return this.qUOTATION_IDField;
            }
            set {
                this.qUOTATION_IDField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class ORDER_INFO {
        
        private string oRDER_IDField;
        
        private string oRDER_DATEField;
        
        private DELIVERY_DATE dELIVERY_DATEField;
        
        private LANGUAGE[] lANGUAGEField;
        
        private MIME_ROOT mIME_ROOTField;
        
        private PARTY1[] pARTIESField;
        
        private CUSTOMER_ORDER_REFERENCE cUSTOMER_ORDER_REFERENCEField;
        
        private ORDER_PARTIES_REFERENCE oRDER_PARTIES_REFERENCEField;
        
        private DOCEXCHANGE_PARTIES_REFERENCE dOCEXCHANGE_PARTIES_REFERENCEField;
        
        private dtCURRENCIES cURRENCYField;
        
        private bool cURRENCYFieldSpecified;
        
        private PAYMENT pAYMENTField;
        
        private string tERMS_AND_CONDITIONSField;
        
        private string pARTIAL_SHIPMENT_ALLOWEDField;
        
        private TRANSPORT tRANSPORTField;
        
        private INTERNATIONAL_RESTRICTIONS[] iNTERNATIONAL_RESTRICTIONSField;
        
        private MIME1[] mIME_INFOField;
        
        private REMARKS1[] rEMARKSField;
        
        private udxHEADER1 hEADER_UDXField;

        public string ORDER_ID {
            get {
                return this.oRDER_IDField;
            }
            set {
                this.oRDER_IDField = value;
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

        public DELIVERY_DATE DELIVERY_DATE {
            get {
                return this.dELIVERY_DATEField;
            }
            set {
                this.dELIVERY_DATEField = value;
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

        public CUSTOMER_ORDER_REFERENCE CUSTOMER_ORDER_REFERENCE {
            get {
                return this.cUSTOMER_ORDER_REFERENCEField;
            }
            set {
                this.cUSTOMER_ORDER_REFERENCEField = value;
            }
        }

        public ORDER_PARTIES_REFERENCE ORDER_PARTIES_REFERENCE {
            get {
                return this.oRDER_PARTIES_REFERENCEField;
            }
            set {
                this.oRDER_PARTIES_REFERENCEField = value;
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CURRENCYSpecified {
            get {
                return this.cURRENCYFieldSpecified;
            }
            set {
                this.cURRENCYFieldSpecified = value;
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

        public string PARTIAL_SHIPMENT_ALLOWED {
            get {
                return this.pARTIAL_SHIPMENT_ALLOWEDField;
            }
            set {
                this.pARTIAL_SHIPMENT_ALLOWEDField = value;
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
    public partial class ORDER_PARTIES_REFERENCE {
        
        private typePARTY_ID bUYER_IDREFField;
        
        private typePARTY_ID sUPPLIER_IDREFField;
        
        private typePARTY_ID iNVOICE_RECIPIENT_IDREFField;
        
        private SHIPMENT_PARTIES_REFERENCE sHIPMENT_PARTIES_REFERENCEField;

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

        public typePARTY_ID INVOICE_RECIPIENT_IDREF {
            get {
                return this.iNVOICE_RECIPIENT_IDREFField;
            }
            set {
                this.iNVOICE_RECIPIENT_IDREFField = value;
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
    }
}

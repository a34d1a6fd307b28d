using DELIVERY_DATEType = Bradefen.Gateway.OpenTrans1_0.DELIVERY_DATEType;
namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class OPENTRANS {
        
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("DISPATCHNOTIFICATION", typeof(DISPATCHNOTIFICATION))]
        [System.Xml.Serialization.XmlElementAttribute("INVOICE", typeof(INVOICE))]
        [System.Xml.Serialization.XmlElementAttribute("INVOICELIST", typeof(INVOICELIST))]
        [System.Xml.Serialization.XmlElementAttribute("ORDER", typeof(ORDER))]
        [System.Xml.Serialization.XmlElementAttribute("ORDERCHANGE", typeof(ORDERCHANGE))]
        [System.Xml.Serialization.XmlElementAttribute("ORDERRESPONSE", typeof(ORDERRESPONSE))]
        [System.Xml.Serialization.XmlElementAttribute("QUOTATION", typeof(QUOTATION))]
        [System.Xml.Serialization.XmlElementAttribute("RECEIPTACKNOWLEDGEMENT", typeof(RECEIPTACKNOWLEDGEMENT))]
        [System.Xml.Serialization.XmlElementAttribute("REMITTANCEADVICE", typeof(REMITTANCEADVICE))]
        [System.Xml.Serialization.XmlElementAttribute("RFQ", typeof(RFQ))]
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
    public partial class DISPATCHNOTIFICATION {
        
        private DISPATCHNOTIFICATION_HEADER dISPATCHNOTIFICATION_HEADERField;
        
        private DISPATCHNOTIFICATION_ITEM[] dISPATCHNOTIFICATION_ITEM_LISTField;
        
        private DISPATCHNOTIFICATION_SUMMARY dISPATCHNOTIFICATION_SUMMARYField;
        
        private typeOPENTRANS_version versionField;
        
        public DISPATCHNOTIFICATION_HEADER DISPATCHNOTIFICATION_HEADER {
            get {
                return this.dISPATCHNOTIFICATION_HEADERField;
            }
            set {
                this.dISPATCHNOTIFICATION_HEADERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DISPATCHNOTIFICATION_ITEM", IsNullable=false)]
        public DISPATCHNOTIFICATION_ITEM[] DISPATCHNOTIFICATION_ITEM_LIST {
            get {
                return this.dISPATCHNOTIFICATION_ITEM_LISTField;
            }
            set {
                this.dISPATCHNOTIFICATION_ITEM_LISTField = value;
            }
        }
        
        public DISPATCHNOTIFICATION_SUMMARY DISPATCHNOTIFICATION_SUMMARY {
            get {
                return this.dISPATCHNOTIFICATION_SUMMARYField;
            }
            set {
                this.dISPATCHNOTIFICATION_SUMMARYField = value;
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
    public partial class CONTROL_INFO {
        
        private string sTOP_AUTOMATIC_PROCESSINGField;
        
        private string gENERATOR_INFOField;
        
        private string gENERATION_DATEField;
        
        public string STOP_AUTOMATIC_PROCESSING {
            get {
                return this.sTOP_AUTOMATIC_PROCESSINGField;
            }
            set {
                this.sTOP_AUTOMATIC_PROCESSINGField = value;
            }
        }
        
        public string GENERATOR_INFO {
            get {
                return this.gENERATOR_INFOField;
            }
            set {
                this.gENERATOR_INFOField = value;
            }
        }
        
        public string GENERATION_DATE {
            get {
                return this.gENERATION_DATEField;
            }
            set {
                this.gENERATION_DATEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class DISPATCHNOTIFICATION_INFO {
        
        private string dISPATCHNOTIFICATION_IDField;
        
        private string dISPATCHNOTIFICATION_DATEField;
        
        private LANGUAGE[] lANGUAGEField;
        
        private MIME_ROOT mIME_ROOTField;
        
        private DELIVERY_DATE dELIVERY_DATEField;
        
        private PARTY1[] pARTIESField;
        
        private typePARTY_ID sUPPLIER_IDREFField;
        
        private typePARTY_ID bUYER_IDREFField;
        
        private SHIPMENT_PARTIES_REFERENCE sHIPMENT_PARTIES_REFERENCEField;
        
        private string sHIPMENT_IDField;
        
        private string tRACKING_TRACING_URLField;
        
        private DOCEXCHANGE_PARTIES_REFERENCE dOCEXCHANGE_PARTIES_REFERENCEField;
        
        private LOGISTIC_DETAILS_INFO lOGISTIC_DETAILS_INFOField;
        
        private INTERNATIONAL_RESTRICTIONS[] iNTERNATIONAL_RESTRICTIONSField;
        
        private MIME1[] mIME_INFOField;
        
        private REMARKS1[] rEMARKSField;
        
        private udxHEADER1 hEADER_UDXField;
        
        public string DISPATCHNOTIFICATION_ID {
            get {
                return this.dISPATCHNOTIFICATION_IDField;
            }
            set {
                this.dISPATCHNOTIFICATION_IDField = value;
            }
        }
        
        public string DISPATCHNOTIFICATION_DATE {
            get {
                return this.dISPATCHNOTIFICATION_DATEField;
            }
            set {
                this.dISPATCHNOTIFICATION_DATEField = value;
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
        
        public DELIVERY_DATE DELIVERY_DATE {
            get {
                return this.dELIVERY_DATEField;
            }
            set {
                this.dELIVERY_DATEField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public typePARTY_ID SUPPLIER_IDREF {
            get {
                return this.sUPPLIER_IDREFField;
            }
            set {
                this.sUPPLIER_IDREFField = value;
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
        
        public SHIPMENT_PARTIES_REFERENCE SHIPMENT_PARTIES_REFERENCE {
            get {
                return this.sHIPMENT_PARTIES_REFERENCEField;
            }
            set {
                this.sHIPMENT_PARTIES_REFERENCEField = value;
            }
        }
        
        public string SHIPMENT_ID {
            get {
                return this.sHIPMENT_IDField;
            }
            set {
                this.sHIPMENT_IDField = value;
            }
        }
        
        public string TRACKING_TRACING_URL {
            get {
                return this.tRACKING_TRACING_URLField;
            }
            set {
                this.tRACKING_TRACING_URLField = value;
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
        
        public LOGISTIC_DETAILS_INFO LOGISTIC_DETAILS_INFO {
            get {
                return this.lOGISTIC_DETAILS_INFOField;
            }
            set {
                this.lOGISTIC_DETAILS_INFOField = value;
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
    public partial class DELIVERY_DATE {
        
        private string dELIVERY_START_DATEField;
        
        private string dELIVERY_END_DATEField;
        
        private DELIVERY_DATEType typeField;
        
        public DELIVERY_DATE() {
            this.typeField = DELIVERY_DATEType.@fixed;
        }
        
        public string DELIVERY_START_DATE {
            get {
                return this.dELIVERY_START_DATEField;
            }
            set {
                this.dELIVERY_START_DATEField = value;
            }
        }
        
        public string DELIVERY_END_DATE {
            get {
                return this.dELIVERY_END_DATEField;
            }
            set {
                this.dELIVERY_END_DATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(DELIVERY_DATEType.@fixed)]
        public DELIVERY_DATEType type {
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
    public partial class SHIPMENT_PARTIES_REFERENCE {
        
        private typePARTY_ID dELIVERY_IDREFField;
        
        private typePARTY_ID fINAL_DELIVERY_IDREFField;
        
        private typePARTY_ID dELIVERER_IDREFField;
        
        public typePARTY_ID DELIVERY_IDREF {
            get {
                return this.dELIVERY_IDREFField;
            }
            set {
                this.dELIVERY_IDREFField = value;
            }
        }
        
        public typePARTY_ID FINAL_DELIVERY_IDREF {
            get {
                return this.fINAL_DELIVERY_IDREFField;
            }
            set {
                this.fINAL_DELIVERY_IDREFField = value;
            }
        }
        
        public typePARTY_ID DELIVERER_IDREF {
            get {
                return this.dELIVERER_IDREFField;
            }
            set {
                this.dELIVERER_IDREFField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class DOCEXCHANGE_PARTIES_REFERENCE {
        
        private typePARTY_ID dOCUMENT_ISSUER_IDREFField;
        
        private typePARTY_ID[] dOCUMENT_RECIPIENT_IDREFField;
        
        public typePARTY_ID DOCUMENT_ISSUER_IDREF {
            get {
                return this.dOCUMENT_ISSUER_IDREFField;
            }
            set {
                this.dOCUMENT_ISSUER_IDREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DOCUMENT_RECIPIENT_IDREF")]
        public typePARTY_ID[] DOCUMENT_RECIPIENT_IDREF {
            get {
                return this.dOCUMENT_RECIPIENT_IDREFField;
            }
            set {
                this.dOCUMENT_RECIPIENT_IDREFField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class LOGISTIC_DETAILS_INFO {
        
        private string[] cOUNTRY_OF_ORIGINField;
        
        private TRANSPORT[] tRANSPORTField;
        
        private PACKAGE[] pACKAGE_INFOField;
        
        private MEANS_OF_TRANSPORT[] mEANS_OF_TRANSPORTField;
        
        [System.Xml.Serialization.XmlElementAttribute("COUNTRY_OF_ORIGIN", Namespace="http://www.bmecat.org/bmecat/2005")]
        public string[] COUNTRY_OF_ORIGIN {
            get {
                return this.cOUNTRY_OF_ORIGINField;
            }
            set {
                this.cOUNTRY_OF_ORIGINField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TRANSPORT", Namespace="http://www.bmecat.org/bmecat/2005")]
        public TRANSPORT[] TRANSPORT {
            get {
                return this.tRANSPORTField;
            }
            set {
                this.tRANSPORTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PACKAGE", IsNullable=false)]
        public PACKAGE[] PACKAGE_INFO {
            get {
                return this.pACKAGE_INFOField;
            }
            set {
                this.pACKAGE_INFOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MEANS_OF_TRANSPORT", Namespace="http://www.bmecat.org/bmecat/2005")]
        public MEANS_OF_TRANSPORT[] MEANS_OF_TRANSPORT {
            get {
                return this.mEANS_OF_TRANSPORTField;
            }
            set {
                this.mEANS_OF_TRANSPORTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class PACKAGE {
        
        private PACKAGE_ID[] pACKAGE_IDField;
        
        private PACKAGE_DESCR[] pACKAGE_DESCRField;
        
        private dtPUNIT pACKING_UNIT_CODEField;
        
        private bool pACKING_UNIT_CODEFieldSpecified;
        
        private PACKING_UNIT_DESCR[] pACKING_UNIT_DESCRField;
        
        private decimal pACKAGE_ORDER_UNIT_QUANTITYField;
        
        private bool pACKAGE_ORDER_UNIT_QUANTITYFieldSpecified;
        
        private decimal pACKAGE_QUANTITYField;
        
        private bool pACKAGE_QUANTITYFieldSpecified;
        
        private PACKAGE_DIMENSIONS pACKAGE_DIMENSIONSField;
        
        private string[] mEANS_OF_TRANSPORT_IDREFField;
        
        private PACKAGE[] sUB_PACKAGESField;
        
        [System.Xml.Serialization.XmlElementAttribute("PACKAGE_ID")]
        public PACKAGE_ID[] PACKAGE_ID {
            get {
                return this.pACKAGE_IDField;
            }
            set {
                this.pACKAGE_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PACKAGE_DESCR")]
        public PACKAGE_DESCR[] PACKAGE_DESCR {
            get {
                return this.pACKAGE_DESCRField;
            }
            set {
                this.pACKAGE_DESCRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public dtPUNIT PACKING_UNIT_CODE {
            get {
                return this.pACKING_UNIT_CODEField;
            }
            set {
                this.pACKING_UNIT_CODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PACKING_UNIT_CODESpecified {
            get {
                return this.pACKING_UNIT_CODEFieldSpecified;
            }
            set {
                this.pACKING_UNIT_CODEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PACKING_UNIT_DESCR", Namespace="http://www.bmecat.org/bmecat/2005")]
        public PACKING_UNIT_DESCR[] PACKING_UNIT_DESCR {
            get {
                return this.pACKING_UNIT_DESCRField;
            }
            set {
                this.pACKING_UNIT_DESCRField = value;
            }
        }
        
        public decimal PACKAGE_ORDER_UNIT_QUANTITY {
            get {
                return this.pACKAGE_ORDER_UNIT_QUANTITYField;
            }
            set {
                this.pACKAGE_ORDER_UNIT_QUANTITYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PACKAGE_ORDER_UNIT_QUANTITYSpecified {
            get {
                return this.pACKAGE_ORDER_UNIT_QUANTITYFieldSpecified;
            }
            set {
                this.pACKAGE_ORDER_UNIT_QUANTITYFieldSpecified = value;
            }
        }
        
        public decimal PACKAGE_QUANTITY {
            get {
                return this.pACKAGE_QUANTITYField;
            }
            set {
                this.pACKAGE_QUANTITYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PACKAGE_QUANTITYSpecified {
            get {
                return this.pACKAGE_QUANTITYFieldSpecified;
            }
            set {
                this.pACKAGE_QUANTITYFieldSpecified = value;
            }
        }
        
        public PACKAGE_DIMENSIONS PACKAGE_DIMENSIONS {
            get {
                return this.pACKAGE_DIMENSIONSField;
            }
            set {
                this.pACKAGE_DIMENSIONSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MEANS_OF_TRANSPORT_IDREF")]
        public string[] MEANS_OF_TRANSPORT_IDREF {
            get {
                return this.mEANS_OF_TRANSPORT_IDREFField;
            }
            set {
                this.mEANS_OF_TRANSPORT_IDREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PACKAGE", IsNullable=false)]
        public PACKAGE[] SUB_PACKAGES {
            get {
                return this.sUB_PACKAGESField;
            }
            set {
                this.sUB_PACKAGESField = value;
            }
        }
    }
}

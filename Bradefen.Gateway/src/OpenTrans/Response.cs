using dtCURRENCIES = Bradefen.Gateway.OpenTrans1_0.dtCURRENCIES;
#pragma warning disable 1591

namespace Bradefen.Gateway.OpenTrans
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
    public partial class ORDERRESPONSE_ITEM
    {

        private string lINE_ITEM_IDField;

        private PRODUCT_ID pRODUCT_IDField;

        private PRODUCT_FEATURES1 pRODUCT_FEATURESField;

        private PRODUCT_COMPONENT[] pRODUCT_COMPONENTSField;

        private decimal qUANTITYField;

        private dtPUNIT oRDER_UNITField;

        private PRODUCT_PRICE_FIX pRODUCT_PRICE_FIXField;

        private decimal pRICE_LINE_AMOUNTField;

        private bool pRICE_LINE_AMOUNTFieldSpecified;

        private object itemField;

        private SHIPMENT_PARTIES_REFERENCE sHIPMENT_PARTIES_REFERENCEField;

        private SPECIAL_TREATMENT_CLASS[] sPECIAL_TREATMENT_CLASSField;

        private MIME1[] mIME_INFOField;

        private REMARKS1[] rEMARKSField;

        private udxITEM iTEM_UDXField;

        public string LINE_ITEM_ID
        {
            get
            {
                return this.lINE_ITEM_IDField;
            }
            set
            {
                this.lINE_ITEM_IDField = value;
            }
        }

        public PRODUCT_ID PRODUCT_ID
        {
            get
            {
                return this.pRODUCT_IDField;
            }
            set
            {
                this.pRODUCT_IDField = value;
            }
        }

        public PRODUCT_FEATURES1 PRODUCT_FEATURES
        {
            get
            {
                return this.pRODUCT_FEATURESField;
            }
            set
            {
                this.pRODUCT_FEATURESField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PRODUCT_COMPONENT", IsNullable = false)]
        public PRODUCT_COMPONENT[] PRODUCT_COMPONENTS
        {
            get
            {
                return this.pRODUCT_COMPONENTSField;
            }
            set
            {
                this.pRODUCT_COMPONENTSField = value;
            }
        }

        public decimal QUANTITY
        {
            get
            {
                return this.qUANTITYField;
            }
            set
            {
                this.qUANTITYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
        public dtPUNIT ORDER_UNIT
        {
            get
            {
                return this.oRDER_UNITField;
            }
            set
            {
                this.oRDER_UNITField = value;
            }
        }

        public PRODUCT_PRICE_FIX PRODUCT_PRICE_FIX
        {
            get
            {
                return this.pRODUCT_PRICE_FIXField;
            }
            set
            {
                this.pRODUCT_PRICE_FIXField = value;
            }
        }

        public decimal PRICE_LINE_AMOUNT
        {
            get
            {
                return this.pRICE_LINE_AMOUNTField;
            }
            set
            {
                this.pRICE_LINE_AMOUNTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRICE_LINE_AMOUNTSpecified
        {
            get
            {
                return this.pRICE_LINE_AMOUNTFieldSpecified;
            }
            set
            {
                this.pRICE_LINE_AMOUNTFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DELIVERY_DATE", typeof(DELIVERY_DATE))]
        [System.Xml.Serialization.XmlElementAttribute("PARTIAL_DELIVERY_LIST", typeof(PARTIAL_DELIVERY_LIST))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        public SHIPMENT_PARTIES_REFERENCE SHIPMENT_PARTIES_REFERENCE
        {
            get
            {
                return this.sHIPMENT_PARTIES_REFERENCEField;
            }
            set
            {
                this.sHIPMENT_PARTIES_REFERENCEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SPECIAL_TREATMENT_CLASS", Namespace = "http://www.bmecat.org/bmecat/2005")]
        public SPECIAL_TREATMENT_CLASS[] SPECIAL_TREATMENT_CLASS
        {
            get
            {
                return this.sPECIAL_TREATMENT_CLASSField;
            }
            set
            {
                this.sPECIAL_TREATMENT_CLASSField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("MIME", IsNullable = false)]
        public MIME1[] MIME_INFO
        {
            get
            {
                return this.mIME_INFOField;
            }
            set
            {
                this.mIME_INFOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("REMARKS")]
        public REMARKS1[] REMARKS
        {
            get
            {
                return this.rEMARKSField;
            }
            set
            {
                this.rEMARKSField = value;
            }
        }

        public udxITEM ITEM_UDX
        {
            get
            {
                return this.iTEM_UDXField;
            }
            set
            {
                this.iTEM_UDXField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
    public partial class ORDERRESPONSE_SUMMARY
    {

        private string tOTAL_ITEM_NUMField;

        private decimal tOTAL_AMOUNTField;

        private bool tOTAL_AMOUNTFieldSpecified;

        private ALLOW_OR_CHARGES_FIX aLLOW_OR_CHARGES_FIXField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string TOTAL_ITEM_NUM
        {
            get
            {
                return this.tOTAL_ITEM_NUMField;
            }
            set
            {
                this.tOTAL_ITEM_NUMField = value;
            }
        }

        public decimal TOTAL_AMOUNT
        {
            get
            {
                return this.tOTAL_AMOUNTField;
            }
            set
            {
                this.tOTAL_AMOUNTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOTAL_AMOUNTSpecified
        {
            get
            {
                return this.tOTAL_AMOUNTFieldSpecified;
            }
            set
            {
                this.tOTAL_AMOUNTFieldSpecified = value;
            }
        }

        public ALLOW_OR_CHARGES_FIX ALLOW_OR_CHARGES_FIX
        {
            get
            {
                return this.aLLOW_OR_CHARGES_FIXField;
            }
            set
            {
                this.aLLOW_OR_CHARGES_FIXField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
    public partial class QUOTATION
    {

        private QUOTATION_HEADER qUOTATION_HEADERField;

        private QUOTATION_ITEM[] qUOTATION_ITEM_LISTField;

        private QUOTATION_SUMMARY qUOTATION_SUMMARYField;

        private typeOPENTRANS_version versionField;

        public QUOTATION_HEADER QUOTATION_HEADER
        {
            get
            {
                return this.qUOTATION_HEADERField;
            }
            set
            {
                this.qUOTATION_HEADERField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("QUOTATION_ITEM", IsNullable = false)]
        public QUOTATION_ITEM[] QUOTATION_ITEM_LIST
        {
            get
            {
                return this.qUOTATION_ITEM_LISTField;
            }
            set
            {
                this.qUOTATION_ITEM_LISTField = value;
            }
        }

        public QUOTATION_SUMMARY QUOTATION_SUMMARY
        {
            get
            {
                return this.qUOTATION_SUMMARYField;
            }
            set
            {
                this.qUOTATION_SUMMARYField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeOPENTRANS_version version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
    public partial class QUOTATION_HEADER
    {

        private CONTROL_INFO cONTROL_INFOField;

        private QUOTATION_INFO qUOTATION_INFOField;

        public CONTROL_INFO CONTROL_INFO
        {
            get
            {
                return this.cONTROL_INFOField;
            }
            set
            {
                this.cONTROL_INFOField = value;
            }
        }

        public QUOTATION_INFO QUOTATION_INFO
        {
            get
            {
                return this.qUOTATION_INFOField;
            }
            set
            {
                this.qUOTATION_INFOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
    public partial class QUOTATION_INFO
    {

        private string qUOTATION_IDField;

        private string qUOTATION_DATEField;

        private string vALID_START_DATEField;

        private string vALID_END_DATEField;

        private DELIVERY_DATE dELIVERY_DATEField;

        private LANGUAGE[] lANGUAGEField;

        private MIME_ROOT mIME_ROOTField;

        private PARTY1[] pARTIESField;

        private ORDER_PARTIES_REFERENCE oRDER_PARTIES_REFERENCEField;

        private DOCEXCHANGE_PARTIES_REFERENCE dOCEXCHANGE_PARTIES_REFERENCEField;

        private AGREEMENT1[] aGREEMENTField;

        private CATALOG_REFERENCE cATALOG_REFERENCEField;

        private dtCURRENCIES cURRENCYField;

        private PAYMENT pAYMENTField;

        private string tERMS_AND_CONDITIONSField;

        private TRANSPORT tRANSPORTField;

        private INTERNATIONAL_RESTRICTIONS[] iNTERNATIONAL_RESTRICTIONSField;

        private string[] tERRITORYField;

        private MIME1[] mIME_INFOField;

        private REMARKS1[] rEMARKSField;

        private udxHEADER1 hEADER_UDXField;

        public string QUOTATION_ID
        {
            get
            {
                return this.qUOTATION_IDField;
            }
            set
            {
                this.qUOTATION_IDField = value;
            }
        }

        public string QUOTATION_DATE
        {
            get
            {
                return this.qUOTATION_DATEField;
            }
            set
            {
                this.qUOTATION_DATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
        public string VALID_START_DATE
        {
            get
            {
                return this.vALID_START_DATEField;
            }
            set
            {
                this.vALID_START_DATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
        public string VALID_END_DATE
        {
            get
            {
                return this.vALID_END_DATEField;
            }
            set
            {
                this.vALID_END_DATEField = value;
            }
        }

        public DELIVERY_DATE DELIVERY_DATE
        {
            get
            {
                return this.dELIVERY_DATEField;
            }
            set
            {
                this.dELIVERY_DATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("LANGUAGE", Namespace = "http://www.bmecat.org/bmecat/2005")]
        public LANGUAGE[] LANGUAGE
        {
            get
            {
                return this.lANGUAGEField;
            }
            set
            {
                this.lANGUAGEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
        public MIME_ROOT MIME_ROOT
        {
            get
            {
                return this.mIME_ROOTField;
            }
            set
            {
                this.mIME_ROOTField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PARTY", IsNullable = false)]
        public PARTY1[] PARTIES
        {
            get
            {
                return this.pARTIESField;
            }
            set
            {
                this.pARTIESField = value;
            }
        }

        public ORDER_PARTIES_REFERENCE ORDER_PARTIES_REFERENCE
        {
            get
            {
                return this.oRDER_PARTIES_REFERENCEField;
            }
            set
            {
                this.oRDER_PARTIES_REFERENCEField = value;
            }
        }

        public DOCEXCHANGE_PARTIES_REFERENCE DOCEXCHANGE_PARTIES_REFERENCE
        {
            get
            {
                return this.dOCEXCHANGE_PARTIES_REFERENCEField;
            }
            set
            {
                this.dOCEXCHANGE_PARTIES_REFERENCEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AGREEMENT")]
        public AGREEMENT1[] AGREEMENT
        {
            get
            {
                return this.aGREEMENTField;
            }
            set
            {
                this.aGREEMENTField = value;
            }
        }

        public CATALOG_REFERENCE CATALOG_REFERENCE
        {
            get
            {
                return this.cATALOG_REFERENCEField;
            }
            set
            {
                this.cATALOG_REFERENCEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
        public dtCURRENCIES CURRENCY
        {
            get
            {
                return this.cURRENCYField;
            }
            set
            {
                this.cURRENCYField = value;
            }
        }

        public PAYMENT PAYMENT
        {
            get
            {
                return this.pAYMENTField;
            }
            set
            {
                this.pAYMENTField = value;
            }
        }

        public string TERMS_AND_CONDITIONS
        {
            get
            {
                return this.tERMS_AND_CONDITIONSField;
            }
            set
            {
                this.tERMS_AND_CONDITIONSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
        public TRANSPORT TRANSPORT
        {
            get
            {
                return this.tRANSPORTField;
            }
            set
            {
                this.tRANSPORTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("INTERNATIONAL_RESTRICTIONS", Namespace = "http://www.bmecat.org/bmecat/2005")]
        public INTERNATIONAL_RESTRICTIONS[] INTERNATIONAL_RESTRICTIONS
        {
            get
            {
                return this.iNTERNATIONAL_RESTRICTIONSField;
            }
            set
            {
                this.iNTERNATIONAL_RESTRICTIONSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TERRITORY", Namespace = "http://www.bmecat.org/bmecat/2005")]
        public string[] TERRITORY
        {
            get
            {
                return this.tERRITORYField;
            }
            set
            {
                this.tERRITORYField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("MIME", IsNullable = false)]
        public MIME1[] MIME_INFO
        {
            get
            {
                return this.mIME_INFOField;
            }
            set
            {
                this.mIME_INFOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("REMARKS")]
        public REMARKS1[] REMARKS
        {
            get
            {
                return this.rEMARKSField;
            }
            set
            {
                this.rEMARKSField = value;
            }
        }

        public udxHEADER1 HEADER_UDX
        {
            get
            {
                return this.hEADER_UDXField;
            }
            set
            {
                this.hEADER_UDXField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
    public partial class QUOTATION_ITEM
    {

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

        private string pARTIAL_SHIPMENTField;

        private object itemField;

        private SHIPMENT_PARTIES_REFERENCE sHIPMENT_PARTIES_REFERENCEField;

        private TRANSPORT tRANSPORTField;

        private INTERNATIONAL_RESTRICTIONS[] iNTERNATIONAL_RESTRICTIONSField;

        private SPECIAL_TREATMENT_CLASS[] sPECIAL_TREATMENT_CLASSField;

        private MIME1[] mIME_INFOField;

        private REMARKS1[] rEMARKSField;

        private udxITEM iTEM_UDXField;

        public string LINE_ITEM_ID
        {
            get
            {
                return this.lINE_ITEM_IDField;
            }
            set
            {
                this.lINE_ITEM_IDField = value;
            }
        }

        public PRODUCT_ID PRODUCT_ID
        {
            get
            {
                return this.pRODUCT_IDField;
            }
            set
            {
                this.pRODUCT_IDField = value;
            }
        }

        public PRODUCT_FEATURES1 PRODUCT_FEATURES
        {
            get
            {
                return this.pRODUCT_FEATURESField;
            }
            set
            {
                this.pRODUCT_FEATURESField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PRODUCT_COMPONENT", IsNullable = false)]
        public PRODUCT_COMPONENT[] PRODUCT_COMPONENTS
        {
            get
            {
                return this.pRODUCT_COMPONENTSField;
            }
            set
            {
                this.pRODUCT_COMPONENTSField = value;
            }
        }

        public decimal QUANTITY
        {
            get
            {
                return this.qUANTITYField;
            }
            set
            {
                this.qUANTITYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
        public dtPUNIT ORDER_UNIT
        {
            get
            {
                return this.oRDER_UNITField;
            }
            set
            {
                this.oRDER_UNITField = value;
            }
        }

        public PRODUCT_PRICE_FIX PRODUCT_PRICE_FIX
        {
            get
            {
                return this.pRODUCT_PRICE_FIXField;
            }
            set
            {
                this.pRODUCT_PRICE_FIXField = value;
            }
        }

        public decimal PRICE_LINE_AMOUNT
        {
            get
            {
                return this.pRICE_LINE_AMOUNTField;
            }
            set
            {
                this.pRICE_LINE_AMOUNTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRICE_LINE_AMOUNTSpecified
        {
            get
            {
                return this.pRICE_LINE_AMOUNTFieldSpecified;
            }
            set
            {
                this.pRICE_LINE_AMOUNTFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AGREEMENT")]
        public AGREEMENT1[] AGREEMENT
        {
            get
            {
                return this.aGREEMENTField;
            }
            set
            {
                this.aGREEMENTField = value;
            }
        }

        public CATALOG_REFERENCE CATALOG_REFERENCE
        {
            get
            {
                return this.cATALOG_REFERENCEField;
            }
            set
            {
                this.cATALOG_REFERENCEField = value;
            }
        }

        public string PARTIAL_SHIPMENT
        {
            get
            {
                return this.pARTIAL_SHIPMENTField;
            }
            set
            {
                this.pARTIAL_SHIPMENTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DELIVERY_DATE", typeof(DELIVERY_DATE))]
        [System.Xml.Serialization.XmlElementAttribute("PARTIAL_DELIVERY_LIST", typeof(PARTIAL_DELIVERY_LIST))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        public SHIPMENT_PARTIES_REFERENCE SHIPMENT_PARTIES_REFERENCE
        {
            get
            {
                return this.sHIPMENT_PARTIES_REFERENCEField;
            }
            set
            {
                this.sHIPMENT_PARTIES_REFERENCEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
        public TRANSPORT TRANSPORT
        {
            get
            {
                return this.tRANSPORTField;
            }
            set
            {
                this.tRANSPORTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("INTERNATIONAL_RESTRICTIONS", Namespace = "http://www.bmecat.org/bmecat/2005")]
        public INTERNATIONAL_RESTRICTIONS[] INTERNATIONAL_RESTRICTIONS
        {
            get
            {
                return this.iNTERNATIONAL_RESTRICTIONSField;
            }
            set
            {
                this.iNTERNATIONAL_RESTRICTIONSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SPECIAL_TREATMENT_CLASS", Namespace = "http://www.bmecat.org/bmecat/2005")]
        public SPECIAL_TREATMENT_CLASS[] SPECIAL_TREATMENT_CLASS
        {
            get
            {
                return this.sPECIAL_TREATMENT_CLASSField;
            }
            set
            {
                this.sPECIAL_TREATMENT_CLASSField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("MIME", IsNullable = false)]
        public MIME1[] MIME_INFO
        {
            get
            {
                return this.mIME_INFOField;
            }
            set
            {
                this.mIME_INFOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("REMARKS")]
        public REMARKS1[] REMARKS
        {
            get
            {
                return this.rEMARKSField;
            }
            set
            {
                this.rEMARKSField = value;
            }
        }

        public udxITEM ITEM_UDX
        {
            get
            {
                return this.iTEM_UDXField;
            }
            set
            {
                this.iTEM_UDXField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
    public partial class QUOTATION_SUMMARY
    {

        private string tOTAL_ITEM_NUMField;

        private decimal tOTAL_AMOUNTField;

        private bool tOTAL_AMOUNTFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string TOTAL_ITEM_NUM
        {
            get
            {
                return this.tOTAL_ITEM_NUMField;
            }
            set
            {
                this.tOTAL_ITEM_NUMField = value;
            }
        }

        public decimal TOTAL_AMOUNT
        {
            get
            {
                return this.tOTAL_AMOUNTField;
            }
            set
            {
                this.tOTAL_AMOUNTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOTAL_AMOUNTSpecified
        {
            get
            {
                return this.tOTAL_AMOUNTFieldSpecified;
            }
            set
            {
                this.tOTAL_AMOUNTFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
    public partial class RECEIPTACKNOWLEDGEMENT
    {

        private RECEIPTACKNOWLEDGEMENT_HEADER rECEIPTACKNOWLEDGEMENT_HEADERField;

        private RECEIPTACKNOWLEDGEMENT_ITEM[] rECEIPTACKNOWLEDGEMENT_ITEM_LISTField;

        private RECEIPTACKNOWLEDGEMENT_SUMMARY rECEIPTACKNOWLEDGEMENT_SUMMARYField;

        private typeOPENTRANS_version versionField;

        public RECEIPTACKNOWLEDGEMENT_HEADER RECEIPTACKNOWLEDGEMENT_HEADER
        {
            get
            {
                return this.rECEIPTACKNOWLEDGEMENT_HEADERField;
            }
            set
            {
                this.rECEIPTACKNOWLEDGEMENT_HEADERField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("RECEIPTACKNOWLEDGEMENT_ITEM", IsNullable = false)]
        public RECEIPTACKNOWLEDGEMENT_ITEM[] RECEIPTACKNOWLEDGEMENT_ITEM_LIST
        {
            get
            {
                return this.rECEIPTACKNOWLEDGEMENT_ITEM_LISTField;
            }
            set
            {
                this.rECEIPTACKNOWLEDGEMENT_ITEM_LISTField = value;
            }
        }

        public RECEIPTACKNOWLEDGEMENT_SUMMARY RECEIPTACKNOWLEDGEMENT_SUMMARY
        {
            get
            {
                return this.rECEIPTACKNOWLEDGEMENT_SUMMARYField;
            }
            set
            {
                this.rECEIPTACKNOWLEDGEMENT_SUMMARYField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeOPENTRANS_version version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
    public partial class RECEIPTACKNOWLEDGEMENT_HEADER
    {

        private CONTROL_INFO cONTROL_INFOField;

        private RECEIPTACKNOWLEDGEMENT_INFO rECEIPTACKNOWLEDGEMENT_INFOField;

        public CONTROL_INFO CONTROL_INFO
        {
            get
            {
                return this.cONTROL_INFOField;
            }
            set
            {
                this.cONTROL_INFOField = value;
            }
        }

        public RECEIPTACKNOWLEDGEMENT_INFO RECEIPTACKNOWLEDGEMENT_INFO
        {
            get
            {
                return this.rECEIPTACKNOWLEDGEMENT_INFOField;
            }
            set
            {
                this.rECEIPTACKNOWLEDGEMENT_INFOField = value;
            }
        }
    }
}

#pragma warning restore 1591

using dtCURRENCIES = Bradefen.Gateway.OpenTrans1_0.dtCURRENCIES;
namespace Bradefen.Gateway.OpenTrans
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class IPP_PRICE_CURRENCIES
    {

        private dtCURRENCIES[] pRICE_CURRENCYField;

        private typeIPP_occurence occurenceField;

        private bool occurenceFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("PRICE_CURRENCY")]
        public dtCURRENCIES[] PRICE_CURRENCY
        {
            get
            {
                return this.pRICE_CURRENCYField;
            }
            set
            {
                this.pRICE_CURRENCYField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeIPP_occurence occurence
        {
            get
            {
                return this.occurenceField;
            }
            set
            {
                this.occurenceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool occurenceSpecified
        {
            get
            {
                return this.occurenceFieldSpecified;
            }
            set
            {
                this.occurenceFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class IPP_PRICE_TYPES
    {

        private string[] pRICE_TYPEField;

        private typeIPP_occurence occurenceField;

        private bool occurenceFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("PRICE_TYPE")]
        public string[] PRICE_TYPE
        {
            get
            {
                return this.pRICE_TYPEField;
            }
            set
            {
                this.pRICE_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeIPP_occurence occurence
        {
            get
            {
                return this.occurenceField;
            }
            set
            {
                this.occurenceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool occurenceSpecified
        {
            get
            {
                return this.occurenceFieldSpecified;
            }
            set
            {
                this.occurenceFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class IPP_AUTHENTIFICATION_INFO
    {

        private AUTHENTIFICATION[] aUTHENTIFICATIONField;

        private typeIPP_occurence occurenceField;

        private bool occurenceFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("AUTHENTIFICATION")]
        public AUTHENTIFICATION[] AUTHENTIFICATION
        {
            get
            {
                return this.aUTHENTIFICATIONField;
            }
            set
            {
                this.aUTHENTIFICATIONField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeIPP_occurence occurence
        {
            get
            {
                return this.occurenceField;
            }
            set
            {
                this.occurenceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool occurenceSpecified
        {
            get
            {
                return this.occurenceFieldSpecified;
            }
            set
            {
                this.occurenceFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class IPP_PARAM_DEFINITION
    {

        private string iPP_PARAM_NAMEField;

        private IPP_PARAM_DESCR[] iPP_PARAM_DESCRField;

        private typeIPP_occurence occurenceField;

        private bool occurenceFieldSpecified;

        public string IPP_PARAM_NAME
        {
            get
            {
                return this.iPP_PARAM_NAMEField;
            }
            set
            {
                this.iPP_PARAM_NAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("IPP_PARAM_DESCR")]
        public IPP_PARAM_DESCR[] IPP_PARAM_DESCR
        {
            get
            {
                return this.iPP_PARAM_DESCRField;
            }
            set
            {
                this.iPP_PARAM_DESCRField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeIPP_occurence occurence
        {
            get
            {
                return this.occurenceField;
            }
            set
            {
                this.occurenceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool occurenceSpecified
        {
            get
            {
                return this.occurenceFieldSpecified;
            }
            set
            {
                this.occurenceFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class IPP_INBOUND
    {

        private string iPP_INBOUND_FORMATField;

        private IPP_PARAM_DEFINITION[] iPP_INBOUND_PARAMSField;

        private string iPP_RESPONSE_TIMEField;

        public string IPP_INBOUND_FORMAT
        {
            get
            {
                return this.iPP_INBOUND_FORMATField;
            }
            set
            {
                this.iPP_INBOUND_FORMATField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("IPP_PARAM_DEFINITION", IsNullable = false)]
        public IPP_PARAM_DEFINITION[] IPP_INBOUND_PARAMS
        {
            get
            {
                return this.iPP_INBOUND_PARAMSField;
            }
            set
            {
                this.iPP_INBOUND_PARAMSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
        public string IPP_RESPONSE_TIME
        {
            get
            {
                return this.iPP_RESPONSE_TIMEField;
            }
            set
            {
                this.iPP_RESPONSE_TIMEField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
    public partial class T_NEW_CATALOGARTICLE
    {

        private string sUPPLIER_AIDField;

        private typePARTY_ID sUPPLIER_IDREFField;

        private ARTICLE_DETAILS aRTICLE_DETAILSField;

        private ARTICLE_FEATURES[] aRTICLE_FEATURESField;

        private ARTICLE_ORDER_DETAILS aRTICLE_ORDER_DETAILSField;

        private ARTICLE_PRICE_DETAILS[] aRTICLE_PRICE_DETAILSField;

        private MIME[] mIME_INFOField;

        private udxPRODUCT uSER_DEFINED_EXTENSIONSField;

        private ARTICLE_REFERENCE[] aRTICLE_REFERENCEField;

        private typeCONTACT_REF aRTICLE_CONTACTSField;

        private ARTICLE_LOGISTIC_DETAILS aRTICLE_LOGISTIC_DETAILSField;

        private T_NEW_CATALOGARTICLEMode modeField;

        public T_NEW_CATALOGARTICLE()
        {
            this.modeField = T_NEW_CATALOGARTICLEMode.@new;
        }

        public string SUPPLIER_AID
        {
            get
            {
                return this.sUPPLIER_AIDField;
            }
            set
            {
                this.sUPPLIER_AIDField = value;
            }
        }
        
        public typePARTY_ID SUPPLIER_IDREF
        {
            get
            {
                return this.sUPPLIER_IDREFField;
            }
            set
            {
                this.sUPPLIER_IDREFField = value;
            }
        }

        public ARTICLE_DETAILS ARTICLE_DETAILS
        {
            get
            {
                return this.aRTICLE_DETAILSField;
            }
            set
            {
                this.aRTICLE_DETAILSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ARTICLE_FEATURES")]
        public ARTICLE_FEATURES[] ARTICLE_FEATURES
        {
            get
            {
                return this.aRTICLE_FEATURESField;
            }
            set
            {
                this.aRTICLE_FEATURESField = value;
            }
        }

        public ARTICLE_ORDER_DETAILS ARTICLE_ORDER_DETAILS
        {
            get
            {
                return this.aRTICLE_ORDER_DETAILSField;
            }
            set
            {
                this.aRTICLE_ORDER_DETAILSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ARTICLE_PRICE_DETAILS")]
        public ARTICLE_PRICE_DETAILS[] ARTICLE_PRICE_DETAILS
        {
            get
            {
                return this.aRTICLE_PRICE_DETAILSField;
            }
            set
            {
                this.aRTICLE_PRICE_DETAILSField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("MIME", IsNullable = false)]
        public MIME[] MIME_INFO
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

        public udxPRODUCT USER_DEFINED_EXTENSIONS
        {
            get
            {
                return this.uSER_DEFINED_EXTENSIONSField;
            }
            set
            {
                this.uSER_DEFINED_EXTENSIONSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ARTICLE_REFERENCE")]
        public ARTICLE_REFERENCE[] ARTICLE_REFERENCE
        {
            get
            {
                return this.aRTICLE_REFERENCEField;
            }
            set
            {
                this.aRTICLE_REFERENCEField = value;
            }
        }

        public typeCONTACT_REF ARTICLE_CONTACTS
        {
            get
            {
                return this.aRTICLE_CONTACTSField;
            }
            set
            {
                this.aRTICLE_CONTACTSField = value;
            }
        }

        public ARTICLE_LOGISTIC_DETAILS ARTICLE_LOGISTIC_DETAILS
        {
            get
            {
                return this.aRTICLE_LOGISTIC_DETAILSField;
            }
            set
            {
                this.aRTICLE_LOGISTIC_DETAILSField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(T_NEW_CATALOGARTICLEMode.@new)]
        public T_NEW_CATALOGARTICLEMode mode
        {
            get
            {
                return this.modeField;
            }
            set
            {
                this.modeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class ARTICLE_DETAILS
    {

        private DESCRIPTION_SHORT[] dESCRIPTION_SHORTField;

        private DESCRIPTION_LONG[] dESCRIPTION_LONGField;

        private object[] itemsField;

        private string sUPPLIER_ALT_AIDField;

        private BUYER_AID[] bUYER_AIDField;

        private string mANUFACTURER_AIDField;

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

        private string aRTICLE_ORDERField;

        private ARTICLE_STATUS[] aRTICLE_STATUSField;

        private INTERNATIONAL_RESTRICTIONS[] iNTERNATIONAL_RESTRICTIONSField;

        private ACCOUNTING_INFO aCCOUNTING_INFOField;

        private AGREEMENT_REF aGREEMENT_REFField;

        private ARTICLE_TYPE[] aRTICLE_TYPEField;

        private ARTICLE_CATEGORY aRTICLE_CATEGORYField;

        private bool aRTICLE_CATEGORYFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("DESCRIPTION_SHORT")]
        public DESCRIPTION_SHORT[] DESCRIPTION_SHORT
        {
            get
            {
                return this.dESCRIPTION_SHORTField;
            }
            set
            {
                this.dESCRIPTION_SHORTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DESCRIPTION_LONG")]
        public DESCRIPTION_LONG[] DESCRIPTION_LONG
        {
            get
            {
                return this.dESCRIPTION_LONGField;
            }
            set
            {
                this.dESCRIPTION_LONGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("EAN", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("INTERNATIONAL_AID", typeof(INTERNATIONAL_AID))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        public string SUPPLIER_ALT_AID
        {
            get
            {
                return this.sUPPLIER_ALT_AIDField;
            }
            set
            {
                this.sUPPLIER_ALT_AIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BUYER_AID")]
        public BUYER_AID[] BUYER_AID
        {
            get
            {
                return this.bUYER_AIDField;
            }
            set
            {
                this.bUYER_AIDField = value;
            }
        }

        public string MANUFACTURER_AID
        {
            get
            {
                return this.mANUFACTURER_AIDField;
            }
            set
            {
                this.mANUFACTURER_AIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MANUFACTURER_IDREF", typeof(typePARTY_ID))]
        [System.Xml.Serialization.XmlElementAttribute("MANUFACTURER_NAME", typeof(string))]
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

        [System.Xml.Serialization.XmlElementAttribute("MANUFACTURER_TYPE_DESCR")]
        public MANUFACTURER_TYPE_DESCR[] MANUFACTURER_TYPE_DESCR
        {
            get
            {
                return this.mANUFACTURER_TYPE_DESCRField;
            }
            set
            {
                this.mANUFACTURER_TYPE_DESCRField = value;
            }
        }

        public string ERP_GROUP_BUYER
        {
            get
            {
                return this.eRP_GROUP_BUYERField;
            }
            set
            {
                this.eRP_GROUP_BUYERField = value;
            }
        }

        public string ERP_GROUP_SUPPLIER
        {
            get
            {
                return this.eRP_GROUP_SUPPLIERField;
            }
            set
            {
                this.eRP_GROUP_SUPPLIERField = value;
            }
        }

        public decimal DELIVERY_TIME
        {
            get
            {
                return this.dELIVERY_TIMEField;
            }
            set
            {
                this.dELIVERY_TIMEField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DELIVERY_TIMESpecified
        {
            get
            {
                return this.dELIVERY_TIMEFieldSpecified;
            }
            set
            {
                this.dELIVERY_TIMEFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SPECIAL_TREATMENT_CLASS")]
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

        [System.Xml.Serialization.XmlElementAttribute("KEYWORD")]
        public KEYWORD[] KEYWORD
        {
            get
            {
                return this.kEYWORDField;
            }
            set
            {
                this.kEYWORDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("REMARKS")]
        public REMARKS[] REMARKS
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

        [System.Xml.Serialization.XmlElementAttribute("SEGMENT")]
        public SEGMENT[] SEGMENT
        {
            get
            {
                return this.sEGMENTField;
            }
            set
            {
                this.sEGMENTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string ARTICLE_ORDER
        {
            get
            {
                return this.aRTICLE_ORDERField;
            }
            set
            {
                this.aRTICLE_ORDERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ARTICLE_STATUS")]
        public ARTICLE_STATUS[] ARTICLE_STATUS
        {
            get
            {
                return this.aRTICLE_STATUSField;
            }
            set
            {
                this.aRTICLE_STATUSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("INTERNATIONAL_RESTRICTIONS")]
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

        public ACCOUNTING_INFO ACCOUNTING_INFO
        {
            get
            {
                return this.aCCOUNTING_INFOField;
            }
            set
            {
                this.aCCOUNTING_INFOField = value;
            }
        }

        public AGREEMENT_REF AGREEMENT_REF
        {
            get
            {
                return this.aGREEMENT_REFField;
            }
            set
            {
                this.aGREEMENT_REFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ARTICLE_TYPE")]
        public ARTICLE_TYPE[] ARTICLE_TYPE
        {
            get
            {
                return this.aRTICLE_TYPEField;
            }
            set
            {
                this.aRTICLE_TYPEField = value;
            }
        }

        public ARTICLE_CATEGORY ARTICLE_CATEGORY
        {
            get
            {
                return this.aRTICLE_CATEGORYField;
            }
            set
            {
                this.aRTICLE_CATEGORYField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ARTICLE_CATEGORYSpecified
        {
            get
            {
                return this.aRTICLE_CATEGORYFieldSpecified;
            }
            set
            {
                this.aRTICLE_CATEGORYFieldSpecified = value;
            }
        }
    }
}

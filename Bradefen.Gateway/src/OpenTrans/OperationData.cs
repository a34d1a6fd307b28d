namespace Bradefen.Gateway.OpenTrans
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public class T_UPDATE_PRODUCTSARTICLE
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
        
        private T_UPDATE_PRODUCTSARTICLEMode modeField;
        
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MIME", IsNullable=false)]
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
        public T_UPDATE_PRODUCTSARTICLEMode mode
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public class T_UPDATE_PRODUCTSARTICLE_TO_CATALOGGROUP_MAP
    {
        
        private string aRT_IDField;
        
        private typePARTY_ID sUPPLIER_IDREFField;
        
        private string cATALOG_GROUP_IDField;
        
        private string aRTICLE_TO_CATALOGGROUP_MAP_ORDERField;
        
        private T_UPDATE_PRODUCTSARTICLE_TO_CATALOGGROUP_MAPMode modeField;

        
        public string ART_ID
        {
            get
            {
                return this.aRT_IDField;
            }
            set
            {
                this.aRT_IDField = value;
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
        
        public string CATALOG_GROUP_ID
        {
            get
            {
                return this.cATALOG_GROUP_IDField;
            }
            set
            {
                this.cATALOG_GROUP_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ARTICLE_TO_CATALOGGROUP_MAP_ORDER
        {
            get
            {
                return this.aRTICLE_TO_CATALOGGROUP_MAP_ORDERField;
            }
            set
            {
                this.aRTICLE_TO_CATALOGGROUP_MAP_ORDERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_UPDATE_PRODUCTSARTICLE_TO_CATALOGGROUP_MAPMode mode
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public class T_UPDATE_PRODUCTSPRODUCT
    {
        
        private SUPPLIER_PID sUPPLIER_PIDField;
        
        private typePARTY_ID sUPPLIER_IDREFField;
        
        private PRODUCT_DETAILS pRODUCT_DETAILSField;
        
        private PRODUCT_FEATURES[] pRODUCT_FEATURESField;
        
        private PRODUCT_ORDER_DETAILS pRODUCT_ORDER_DETAILSField;
        
        private PRODUCT_PRICE_DETAILS[] pRODUCT_PRICE_DETAILSField;
        
        private MIME[] mIME_INFOField;
        
        private udxPRODUCT uSER_DEFINED_EXTENSIONSField;
        
        private PRODUCT_REFERENCE[] pRODUCT_REFERENCEField;
        
        private typeCONTACT_REF pRODUCT_CONTACTSField;
        
        private IPP[] pRODUCT_IPP_DETAILSField;
        
        private PRODUCT_LOGISTIC_DETAILS pRODUCT_LOGISTIC_DETAILSField;
        
        private PRODUCT_CONFIG_DETAILS pRODUCT_CONFIG_DETAILSField;
        
        private T_UPDATE_PRODUCTSPRODUCTMode modeField;
        
        public SUPPLIER_PID SUPPLIER_PID
        {
            get
            {
                return this.sUPPLIER_PIDField;
            }
            set
            {
                this.sUPPLIER_PIDField = value;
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
        
        public PRODUCT_DETAILS PRODUCT_DETAILS
        {
            get
            {
                return this.pRODUCT_DETAILSField;
            }
            set
            {
                this.pRODUCT_DETAILSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PRODUCT_FEATURES")]
        public PRODUCT_FEATURES[] PRODUCT_FEATURES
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
        
        public PRODUCT_ORDER_DETAILS PRODUCT_ORDER_DETAILS
        {
            get
            {
                return this.pRODUCT_ORDER_DETAILSField;
            }
            set
            {
                this.pRODUCT_ORDER_DETAILSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PRODUCT_PRICE_DETAILS")]
        public PRODUCT_PRICE_DETAILS[] PRODUCT_PRICE_DETAILS
        {
            get
            {
                return this.pRODUCT_PRICE_DETAILSField;
            }
            set
            {
                this.pRODUCT_PRICE_DETAILSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MIME", IsNullable=false)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("PRODUCT_REFERENCE")]
        public PRODUCT_REFERENCE[] PRODUCT_REFERENCE
        {
            get
            {
                return this.pRODUCT_REFERENCEField;
            }
            set
            {
                this.pRODUCT_REFERENCEField = value;
            }
        }
        
        public typeCONTACT_REF PRODUCT_CONTACTS
        {
            get
            {
                return this.pRODUCT_CONTACTSField;
            }
            set
            {
                this.pRODUCT_CONTACTSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("IPP", IsNullable=false)]
        public IPP[] PRODUCT_IPP_DETAILS
        {
            get
            {
                return this.pRODUCT_IPP_DETAILSField;
            }
            set
            {
                this.pRODUCT_IPP_DETAILSField = value;
            }
        }
        
        public PRODUCT_LOGISTIC_DETAILS PRODUCT_LOGISTIC_DETAILS
        {
            get
            {
                return this.pRODUCT_LOGISTIC_DETAILSField;
            }
            set
            {
                this.pRODUCT_LOGISTIC_DETAILSField = value;
            }
        }
        
        public PRODUCT_CONFIG_DETAILS PRODUCT_CONFIG_DETAILS
        {
            get
            {
                return this.pRODUCT_CONFIG_DETAILSField;
            }
            set
            {
                this.pRODUCT_CONFIG_DETAILSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_UPDATE_PRODUCTSPRODUCTMode mode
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    public class T_UPDATE_PRODUCTSPRODUCT_TO_CATALOGGROUP_MAP
    {
        
        private string pROD_IDField;
        
        private typePARTY_ID sUPPLIER_IDREFField;
        
        private string cATALOG_GROUP_IDField;
        
        private string pRODUCT_TO_CATALOGGROUP_MAP_ORDERField;
        
        private T_UPDATE_PRODUCTSPRODUCT_TO_CATALOGGROUP_MAPMode modeField;

        
        public string PROD_ID
        {
            get
            {
                return this.pROD_IDField;
            }
            set
            {
                this.pROD_IDField = value;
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
        
        public string CATALOG_GROUP_ID
        {
            get
            {
                return this.cATALOG_GROUP_IDField;
            }
            set
            {
                this.cATALOG_GROUP_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PRODUCT_TO_CATALOGGROUP_MAP_ORDER
        {
            get
            {
                return this.pRODUCT_TO_CATALOGGROUP_MAP_ORDERField;
            }
            set
            {
                this.pRODUCT_TO_CATALOGGROUP_MAP_ORDERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_UPDATE_PRODUCTSPRODUCT_TO_CATALOGGROUP_MAPMode mode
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public class ARTICLE_DIMENSIONS
    {
        
        private decimal vOLUMEField;
        
        private bool vOLUMEFieldSpecified;
        
        private decimal wEIGHTField;
        
        private bool wEIGHTFieldSpecified;
        
        private decimal lENGTHField;
        
        private bool lENGTHFieldSpecified;
        
        private decimal wIDTHField;
        
        private bool wIDTHFieldSpecified;
        
        private decimal dEPTHField;
        
        private bool dEPTHFieldSpecified;
        
        public decimal VOLUME
        {
            get
            {
                return this.vOLUMEField;
            }
            set
            {
                this.vOLUMEField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VOLUMESpecified
        {
            get
            {
                return this.vOLUMEFieldSpecified;
            }
            set
            {
                this.vOLUMEFieldSpecified = value;
            }
        }
        
        public decimal WEIGHT
        {
            get
            {
                return this.wEIGHTField;
            }
            set
            {
                this.wEIGHTField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WEIGHTSpecified
        {
            get
            {
                return this.wEIGHTFieldSpecified;
            }
            set
            {
                this.wEIGHTFieldSpecified = value;
            }
        }
        
        public decimal LENGTH
        {
            get
            {
                return this.lENGTHField;
            }
            set
            {
                this.lENGTHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LENGTHSpecified
        {
            get
            {
                return this.lENGTHFieldSpecified;
            }
            set
            {
                this.lENGTHFieldSpecified = value;
            }
        }
        
        public decimal WIDTH
        {
            get
            {
                return this.wIDTHField;
            }
            set
            {
                this.wIDTHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WIDTHSpecified
        {
            get
            {
                return this.wIDTHFieldSpecified;
            }
            set
            {
                this.wIDTHFieldSpecified = value;
            }
        }
        
        public decimal DEPTH
        {
            get
            {
                return this.dEPTHField;
            }
            set
            {
                this.dEPTHField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DEPTHSpecified
        {
            get
            {
                return this.dEPTHFieldSpecified;
            }
            set
            {
                this.dEPTHFieldSpecified = value;
            }
        }
    }
}

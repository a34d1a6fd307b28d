namespace Bradefen.Gateway.OpenTrans
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
    public partial class T_NEW_CATALOGPRODUCT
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

        private T_NEW_CATALOGPRODUCTMode modeField;

        /// <remarks/>
        public T_NEW_CATALOGPRODUCT()
        {
            this.modeField = T_NEW_CATALOGPRODUCTMode.@new;
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("IPP", IsNullable = false)]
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(T_NEW_CATALOGPRODUCTMode.@new)]
        public T_NEW_CATALOGPRODUCTMode mode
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
}

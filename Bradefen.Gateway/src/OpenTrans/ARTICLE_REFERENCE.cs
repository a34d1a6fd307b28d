namespace Bradefen.Gateway.OpenTrans
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class ARTICLE_REFERENCE
    {
        private string aRT_ID_TOField;

        private typePARTY_ID sUPPLIER_IDREFField;

        private string cATALOG_IDField;

        private string cATALOG_VERSIONField;

        private REFERENCE_DESCR[] rEFERENCE_DESCRField;

        private ARTICLE_REFERENCEType typeField;

        private string quantityField;

        /// <remarks/>
        public string ART_ID_TO
        {
            get
            {
                return this.aRT_ID_TOField;
            }
            set
            {
                this.aRT_ID_TOField = value;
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
        public string CATALOG_ID
        {
            get
            {
                return this.cATALOG_IDField;
            }
            set
            {
                this.cATALOG_IDField = value;
            }
        }

        /// <remarks/>
        public string CATALOG_VERSION
        {
            get
            {
                return this.cATALOG_VERSIONField;
            }
            set
            {
                this.cATALOG_VERSIONField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("REFERENCE_DESCR")]
        public REFERENCE_DESCR[] REFERENCE_DESCR
        {
            get
            {
                return this.rEFERENCE_DESCRField;
            }
            set
            {
                this.rEFERENCE_DESCRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ARTICLE_REFERENCEType type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class ARTICLE_LOGISTIC_DETAILS
    {
        private CUSTOMS_TARIFF_NUMBER[] cUSTOMS_TARIFF_NUMBERField;

        private decimal sTATISTICS_FACTORField;

        private bool sTATISTICS_FACTORFieldSpecified;

        private string[] cOUNTRY_OF_ORIGINField;

        private PRODUCT_DIMENSIONS pRODUCT_DIMENSIONSField;

        private DELIVERY_TIMES[] dELIVERY_TIMESField;

        private TRANSPORT[] tRANSPORTField;

        private MEANS_OF_TRANSPORT[] mEANS_OF_TRANSPORTField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CUSTOMS_TARIFF_NUMBER")]
        public CUSTOMS_TARIFF_NUMBER[] CUSTOMS_TARIFF_NUMBER
        {
            get
            {
                return this.cUSTOMS_TARIFF_NUMBERField;
            }
            set
            {
                this.cUSTOMS_TARIFF_NUMBERField = value;
            }
        }

        /// <remarks/>
        public decimal STATISTICS_FACTOR
        {
            get
            {
                return this.sTATISTICS_FACTORField;
            }
            set
            {
                this.sTATISTICS_FACTORField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool STATISTICS_FACTORSpecified
        {
            get
            {
                return this.sTATISTICS_FACTORFieldSpecified;
            }
            set
            {
                this.sTATISTICS_FACTORFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("COUNTRY_OF_ORIGIN")]
        public string[] COUNTRY_OF_ORIGIN
        {
            get
            {
                return this.cOUNTRY_OF_ORIGINField;
            }
            set
            {
                this.cOUNTRY_OF_ORIGINField = value;
            }
        }

        /// <remarks/>
        public PRODUCT_DIMENSIONS PRODUCT_DIMENSIONS
        {
            get
            {
                return this.pRODUCT_DIMENSIONSField;
            }
            set
            {
                this.pRODUCT_DIMENSIONSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DELIVERY_TIMES")]
        public DELIVERY_TIMES[] DELIVERY_TIMES
        {
            get
            {
                return this.dELIVERY_TIMESField;
            }
            set
            {
                this.dELIVERY_TIMESField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TRANSPORT")]
        public TRANSPORT[] TRANSPORT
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MEANS_OF_TRANSPORT")]
        public MEANS_OF_TRANSPORT[] MEANS_OF_TRANSPORT
        {
            get
            {
                return this.mEANS_OF_TRANSPORTField;
            }
            set
            {
                this.mEANS_OF_TRANSPORTField = value;
            }
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class CUSTOMS_TARIFF_NUMBER
    {
        private string cUSTOMS_NUMBERField;

        private object[] itemsField;

        /// <remarks/>
        public string CUSTOMS_NUMBER
        {
            get
            {
                return this.cUSTOMS_NUMBERField;
            }
            set
            {
                this.cUSTOMS_NUMBERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AREA_REFS", typeof(AREA_REFS))]
        [System.Xml.Serialization.XmlElementAttribute("TERRITORY", typeof(string))]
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
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
    public partial class PRODUCT_DIMENSIONS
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

namespace Bradefen.Gateway.OpenTrans
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/2.1", IsNullable = false)]
    public class LOGISTIC_DETAILS
    {
        private CUSTOMS_TARIFF_NUMBER[] cUSTOMS_TARIFF_NUMBERField;

        private decimal sTATISTICS_FACTORField;

        private bool sTATISTICS_FACTORFieldSpecified;

        private string[] cOUNTRY_OF_ORIGINField;

        private PRODUCT_DIMENSIONS pRODUCT_DIMENSIONSField;

        private SPECIAL_TREATMENT_CLASS sPECIAL_TREATMENT_CLASSField;

        private TRANSPORT[] tRANSPORTField;

        private PACKAGE[] pACKAGE_INFOField;

        private MEANS_OF_TRANSPORT[] mEANS_OF_TRANSPORTField;

        [System.Xml.Serialization.XmlElementAttribute("CUSTOMS_TARIFF_NUMBER", Namespace = "http://www.bmecat.org/bmecat/2005")]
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

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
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

        [System.Xml.Serialization.XmlElementAttribute("COUNTRY_OF_ORIGIN", Namespace = "http://www.bmecat.org/bmecat/2005")]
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

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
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

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.bmecat.org/bmecat/2005")]
        public SPECIAL_TREATMENT_CLASS SPECIAL_TREATMENT_CLASS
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

        [System.Xml.Serialization.XmlElementAttribute("TRANSPORT", Namespace = "http://www.bmecat.org/bmecat/2005")]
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

        [System.Xml.Serialization.XmlArrayItemAttribute("PACKAGE", IsNullable = false)]
        public PACKAGE[] PACKAGE_INFO
        {
            get
            {
                return this.pACKAGE_INFOField;
            }
            set
            {
                this.pACKAGE_INFOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MEANS_OF_TRANSPORT", Namespace = "http://www.bmecat.org/bmecat/2005")]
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
}

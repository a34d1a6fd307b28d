namespace Bradefen.Gateway.OpenTrans
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class PRODUCT_LOGISTIC_DETAILS {
        
        private CUSTOMS_TARIFF_NUMBER[] cUSTOMS_TARIFF_NUMBERField;
        
        private decimal sTATISTICS_FACTORField;
        
        private bool sTATISTICS_FACTORFieldSpecified;
        
        private string[] cOUNTRY_OF_ORIGINField;
        
        private PRODUCT_DIMENSIONS pRODUCT_DIMENSIONSField;
        
        private DELIVERY_TIMES[] dELIVERY_TIMESField;
        
        private TRANSPORT[] tRANSPORTField;
        
        private MEANS_OF_TRANSPORT[] mEANS_OF_TRANSPORTField;
        
        public PRODUCT_LOGISTIC_DETAILS() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CUSTOMS_TARIFF_NUMBER")]
        public CUSTOMS_TARIFF_NUMBER[] CUSTOMS_TARIFF_NUMBER {
            get {
                return this.cUSTOMS_TARIFF_NUMBERField;
            }
            set {
                this.cUSTOMS_TARIFF_NUMBERField = value;
            }
        }
        
        public decimal STATISTICS_FACTOR {
            get {
                return this.sTATISTICS_FACTORField;
            }
            set {
                this.sTATISTICS_FACTORField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool STATISTICS_FACTORSpecified {
            get {
                return this.sTATISTICS_FACTORFieldSpecified;
            }
            set {
                this.sTATISTICS_FACTORFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COUNTRY_OF_ORIGIN")]
        public string[] COUNTRY_OF_ORIGIN {
            get {
                return this.cOUNTRY_OF_ORIGINField;
            }
            set {
                this.cOUNTRY_OF_ORIGINField = value;
            }
        }
        
        public PRODUCT_DIMENSIONS PRODUCT_DIMENSIONS {
            get {
                return this.pRODUCT_DIMENSIONSField;
            }
            set {
                this.pRODUCT_DIMENSIONSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DELIVERY_TIMES")]
        public DELIVERY_TIMES[] DELIVERY_TIMES {
            get {
                return this.dELIVERY_TIMESField;
            }
            set {
                this.dELIVERY_TIMESField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TRANSPORT")]
        public TRANSPORT[] TRANSPORT {
            get {
                return this.tRANSPORTField;
            }
            set {
                this.tRANSPORTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MEANS_OF_TRANSPORT")]
        public MEANS_OF_TRANSPORT[] MEANS_OF_TRANSPORT {
            get {
                return this.mEANS_OF_TRANSPORTField;
            }
            set {
                this.mEANS_OF_TRANSPORTField = value;
            }
        }
    }
}

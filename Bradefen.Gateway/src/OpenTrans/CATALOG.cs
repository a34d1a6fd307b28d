using dtCURRENCIES = Bradefen.Gateway.OpenTrans1_0.dtCURRENCIES;
namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class CATALOG {
        private LANGUAGE[] lANGUAGEField;

        private string cATALOG_IDField;

        private string cATALOG_VERSIONField;

        private CATALOG_NAME[] cATALOG_NAMEField;

        private object itemField;

        private object[] itemsField;

        private dtCURRENCIES cURRENCYField;

        private bool cURRENCYFieldSpecified;

        private MIME_ROOT[] mIME_ROOTField;

        private PRICE_FLAG[] pRICE_FLAGField;

        private decimal pRICE_FACTORField;

        private bool pRICE_FACTORFieldSpecified;

        private string vALID_START_DATEField;

        private string vALID_END_DATEField;

        private PRODUCT_TYPE pRODUCT_TYPEField;

        private bool pRODUCT_TYPEFieldSpecified;

        private string cOUNTRY_OF_ORIGINField;

        private DELIVERY_TIMES[] dELIVERY_TIMESField;

        private TRANSPORT tRANSPORTField;

        private typePARTY_ID sUPPLIER_IDREFField;

        public CATALOG() {
            this.pRICE_FACTORField = decimal.Parse("1", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LANGUAGE")]
        public LANGUAGE[] LANGUAGE {
            get {
                return this.lANGUAGEField;
            }
            set {
                this.lANGUAGEField = value;
            }
        }

        /// <remarks/>
        public string CATALOG_ID {
            get {
                return this.cATALOG_IDField;
            }
            set {
                this.cATALOG_IDField = value;
            }
        }

        /// <remarks/>
        public string CATALOG_VERSION {
            get {
                return this.cATALOG_VERSIONField;
            }
            set {
                this.cATALOG_VERSIONField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CATALOG_NAME")]
        public CATALOG_NAME[] CATALOG_NAME {
            get {
                return this.cATALOG_NAMEField;
            }
            set {
                this.cATALOG_NAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DATETIME", typeof(CATALOGDATETIME))]
        [System.Xml.Serialization.XmlElementAttribute("GENERATION_DATE", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AREA_REFS", typeof(AREA_REFS))]
        [System.Xml.Serialization.XmlElementAttribute("TERRITORY", typeof(string))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        public dtCURRENCIES CURRENCY {
            get {
                return this.cURRENCYField;
            }
            set {
                this.cURRENCYField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CURRENCYSpecified {
            get {
                return this.cURRENCYFieldSpecified;
            }
            set {
                this.cURRENCYFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MIME_ROOT")]
        public MIME_ROOT[] MIME_ROOT {
            get {
                return this.mIME_ROOTField;
            }
            set {
                this.mIME_ROOTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PRICE_FLAG")]
        public PRICE_FLAG[] PRICE_FLAG {
            get {
                return this.pRICE_FLAGField;
            }
            set {
                this.pRICE_FLAGField = value;
            }
        }

        /// <remarks/>
        public decimal PRICE_FACTOR {
            get {
                return this.pRICE_FACTORField;
            }
            set {
                this.pRICE_FACTORField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRICE_FACTORSpecified {
            get {
                return this.pRICE_FACTORFieldSpecified;
            }
            set {
                this.pRICE_FACTORFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string VALID_START_DATE {
            get {
                return this.vALID_START_DATEField;
            }
            set {
                this.vALID_START_DATEField = value;
            }
        }

        /// <remarks/>
        public string VALID_END_DATE {
            get {
                return this.vALID_END_DATEField;
            }
            set {
                this.vALID_END_DATEField = value;
            }
        }

        /// <remarks/>
        public PRODUCT_TYPE PRODUCT_TYPE {
            get {
                return this.pRODUCT_TYPEField;
            }
            set {
                this.pRODUCT_TYPEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRODUCT_TYPESpecified {
            get {
                return this.pRODUCT_TYPEFieldSpecified;
            }
            set {
                this.pRODUCT_TYPEFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string COUNTRY_OF_ORIGIN {
            get {
                return this.cOUNTRY_OF_ORIGINField;
            }
            set {
                this.cOUNTRY_OF_ORIGINField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DELIVERY_TIMES")]
        public DELIVERY_TIMES[] DELIVERY_TIMES {
            get {
                return this.dELIVERY_TIMESField;
            }
            set {
                this.dELIVERY_TIMESField = value;
            }
        }

        /// <remarks/>
        public TRANSPORT TRANSPORT {
            get {
                return this.tRANSPORTField;
            }
            set {
                this.tRANSPORTField = value;
            }
        }

        /// <remarks/>
        public typePARTY_ID SUPPLIER_IDREF {
            get {
                return this.sUPPLIER_IDREFField;
            }
            set {
                this.sUPPLIER_IDREFField = value;
            }
        }
    }
}

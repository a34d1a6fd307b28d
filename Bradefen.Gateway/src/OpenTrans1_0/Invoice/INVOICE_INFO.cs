namespace Bradefen.Gateway.OpenTrans1_0.Invoice {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class INVOICE_INFO {
        private string iNVOICE_IDField;
        private string iNVOICE_DATEField;
        private DELIVERY_DATE dELIVERY_DATEField;
        private BUYER_PARTY bUYER_PARTYField;
        private SUPPLIER_PARTY sUPPLIER_PARTYField;
        private INVOICE_PARTY iNVOICE_PARTYField;
        private dtCURRENCIES pRICE_CURRENCYField;
        private PAYMENT pAYMENTField;
        private string tERMS_AND_CONDITIONSField;
        private REMARK[] rEMARKField;

        /// <remarks/>
        public string INVOICE_ID {
            get {
                return this.iNVOICE_IDField;
            }
            set {
                this.iNVOICE_IDField = value;
            }
        }

        /// <remarks/>
        public string INVOICE_DATE {
            get {
                return this.iNVOICE_DATEField;
            }
            set {
                this.iNVOICE_DATEField = value;
            }
        }

        /// <remarks/>
        public DELIVERY_DATE DELIVERY_DATE {
            get {
                return this.dELIVERY_DATEField;
            }
            set {
                this.dELIVERY_DATEField = value;
            }
        }

        /// <remarks/>
        public BUYER_PARTY BUYER_PARTY {
            get {
                return this.bUYER_PARTYField;
            }
            set {
                this.bUYER_PARTYField = value;
            }
        }

        /// <remarks/>
        public SUPPLIER_PARTY SUPPLIER_PARTY {
            get {
                return this.sUPPLIER_PARTYField;
            }
            set {
                this.sUPPLIER_PARTYField = value;
            }
        }

        /// <remarks/>
        public INVOICE_PARTY INVOICE_PARTY {
            get {
                return this.iNVOICE_PARTYField;
            }
            set {
                this.iNVOICE_PARTYField = value;
            }
        }

        /// <remarks/>
        public dtCURRENCIES PRICE_CURRENCY {
            get {
                return this.pRICE_CURRENCYField;
            }
            set {
                this.pRICE_CURRENCYField = value;
            }
        }

        /// <remarks/>
        public PAYMENT PAYMENT {
            get {
                return this.pAYMENTField;
            }
            set {
                this.pAYMENTField = value;
            }
        }

        /// <remarks/>
        public string TERMS_AND_CONDITIONS {
            get {
                return this.tERMS_AND_CONDITIONSField;
            }
            set {
                this.tERMS_AND_CONDITIONSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("REMARK")]
        public REMARK[] REMARK {
            get {
                return this.rEMARKField;
            }
            set {
                this.rEMARKField = value;
            }
        }
    }
}

using Bradefen.Gateway.OpenTrans1_0.Order;
namespace Bradefen.Gateway.OpenTrans1_0.Invoice {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class ORDER_ITEM {
        private string lINE_ITEM_IDField;
        private ARTICLE_ID aRTICLE_IDField;
        private decimal qUANTITYField;
        private dtPUNIT oRDER_UNITField;
        private ARTICLE_PRICE aRTICLE_PRICEField;
        private DELIVERY_DATE dELIVERY_DATEField;
        private SOURCING_INFO sOURCING_INFOField;
        private SHIPMENT_PARTIES sHIPMENT_PARTIESField;
        private ACCOUNTING_INFO aCCOUNTING_INFOField;
        private string pARTIAL_SHIPMENT_ALLOWEDField;
        private TRANSPORT tRANSPORTField;
        private INTERNATIONAL_RESTRICTIONS[] iNTERNATIONAL_RESTRICTIONSField;
        private SPECIAL_TREATMENT_CLASS[] sPECIAL_TREATMENT_CLASSField;
        private MIME[] mIME_INFOField;
        private REMARK[] rEMARKField;

        /// <remarks/>
        public string LINE_ITEM_ID {
            get {
                return this.lINE_ITEM_IDField;
            }
            set {
                this.lINE_ITEM_IDField = value;
            }
        }

        /// <remarks/>
        public ARTICLE_ID ARTICLE_ID {
            get {
                return this.aRTICLE_IDField;
            }
            set {
                this.aRTICLE_IDField = value;
            }
        }

        /// <remarks/>
        public decimal QUANTITY {
            get {
                return this.qUANTITYField;
            }
            set {
                this.qUANTITYField = value;
            }
        }

        /// <remarks/>
        public dtPUNIT ORDER_UNIT {
            get {
                return this.oRDER_UNITField;
            }
            set {
                this.oRDER_UNITField = value;
            }
        }

        /// <remarks/>
        public ARTICLE_PRICE ARTICLE_PRICE {
            get {
                return this.aRTICLE_PRICEField;
            }
            set {
                this.aRTICLE_PRICEField = value;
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
        public SOURCING_INFO SOURCING_INFO {
            get {
                return this.sOURCING_INFOField;
            }
            set {
                this.sOURCING_INFOField = value;
            }
        }

        /// <remarks/>
        public SHIPMENT_PARTIES SHIPMENT_PARTIES {
            get {
                return this.sHIPMENT_PARTIESField;
            }
            set {
                this.sHIPMENT_PARTIESField = value;
            }
        }

        /// <remarks/>
        public ACCOUNTING_INFO ACCOUNTING_INFO {
            get {
                return this.aCCOUNTING_INFOField;
            }
            set {
                this.aCCOUNTING_INFOField = value;
            }
        }

        /// <remarks/>
        public string PARTIAL_SHIPMENT_ALLOWED {
            get {
                return this.pARTIAL_SHIPMENT_ALLOWEDField;
            }
            set {
                this.pARTIAL_SHIPMENT_ALLOWEDField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("INTERNATIONAL_RESTRICTIONS")]
        public INTERNATIONAL_RESTRICTIONS[] INTERNATIONAL_RESTRICTIONS {
            get {
                return this.iNTERNATIONAL_RESTRICTIONSField;
            }
            set {
                this.iNTERNATIONAL_RESTRICTIONSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SPECIAL_TREATMENT_CLASS")]
        public SPECIAL_TREATMENT_CLASS[] SPECIAL_TREATMENT_CLASS {
            get {
                return this.sPECIAL_TREATMENT_CLASSField;
            }
            set {
                this.sPECIAL_TREATMENT_CLASSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("MIME", IsNullable = false)]
        public MIME[] MIME_INFO {
            get {
                return this.mIME_INFOField;
            }
            set {
                this.mIME_INFOField = value;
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

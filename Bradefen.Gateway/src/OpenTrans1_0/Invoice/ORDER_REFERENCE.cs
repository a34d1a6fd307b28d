using Bradefen.Gateway.OpenTrans1_0.Order;
namespace Bradefen.Gateway.OpenTrans1_0.Invoice {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class ORDER_REFERENCE {
        private string oRDER_IDField;
        private string lINE_ITEM_IDField;
        private string oRDER_DATEField;
        private AGREEMENT[] aGREEMENTField;
        private CATALOG_REFERENCE cATALOG_REFERENCEField;

        /// <remarks/>
        public string ORDER_ID {
            get {
                return this.oRDER_IDField;
            }
            set {
                this.oRDER_IDField = value;
            }
        }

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
        public string ORDER_DATE {
            get {
                return this.oRDER_DATEField;
            }
            set {
                this.oRDER_DATEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AGREEMENT")]
        public AGREEMENT[] AGREEMENT {
            get {
                return this.aGREEMENTField;
            }
            set {
                this.aGREEMENTField = value;
            }
        }

        /// <remarks/>
        public CATALOG_REFERENCE CATALOG_REFERENCE {
            get {
                return this.cATALOG_REFERENCEField;
            }
            set {
                this.cATALOG_REFERENCEField = value;
            }
        }
    }
}

namespace Bradefen.Gateway.OpenTrans1_0.Invoice {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class SUPPLIER_ORDER_REFERENCE {
        private string sUPPLIER_ORDER_IDField;
        private string sUPPLIER_ORDER_ITEM_IDField;

        /// <remarks/>
        public string SUPPLIER_ORDER_ID {
            get {
                return this.sUPPLIER_ORDER_IDField;
            }
            set {
                this.sUPPLIER_ORDER_IDField = value;
            }
        }

        /// <remarks/>
        public string SUPPLIER_ORDER_ITEM_ID {
            get {
                return this.sUPPLIER_ORDER_ITEM_IDField;
            }
            set {
                this.sUPPLIER_ORDER_ITEM_IDField = value;
            }
        }
    }
}

namespace Bradefen.Gateway.OpenTrans1_0.Invoice {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class SUPPLIER_PARTY {
        private PARTY pARTYField;

        /// <remarks/>
        public PARTY PARTY {
            get {
                return this.pARTYField;
            }
            set {
                this.pARTYField = value;
            }
        }
    }
}

namespace Bradefen.Gateway.OpenTrans1_0.Invoice {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class PACKAGE_INFO {
        private string pACKAGE_IDField;
        private string pACKAGE_TYPEField;

        /// <remarks/>
        public string PACKAGE_ID {
            get {
                return this.pACKAGE_IDField;
            }
            set {
                this.pACKAGE_IDField = value;
            }
        }

        /// <remarks/>
        public string PACKAGE_TYPE {
            get {
                return this.pACKAGE_TYPEField;
            }
            set {
                this.pACKAGE_TYPEField = value;
            }
        }
    }

}

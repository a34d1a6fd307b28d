namespace Bradefen.Gateway.OpenTrans1_0.Invoice {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class MEANS_OF_TRANSPORT {
        private string mEANS_OF_TRANSPORT_IDField;
        private string mEANS_OF_TRANSPORT_NAMEField;
        private string typeField;

        /// <remarks/>
        public string MEANS_OF_TRANSPORT_ID {
            get {
                return this.mEANS_OF_TRANSPORT_IDField;
            }
            set {
                this.mEANS_OF_TRANSPORT_IDField = value;
            }
        }

        /// <remarks/>
        public string MEANS_OF_TRANSPORT_NAME {
            get {
                return this.mEANS_OF_TRANSPORT_NAMEField;
            }
            set {
                this.mEANS_OF_TRANSPORT_NAMEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

}

namespace Bradefen.Gateway.OpenTrans1_0.Invoice {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class TRANSPORT {
        private string iNCOTERMField;
        private string lOCATIONField;
        private string tRANSPORT_REMARKField;

        /// <remarks/>
        public string INCOTERM {
            get {
                return this.iNCOTERMField;
            }
            set {
                this.iNCOTERMField = value;
            }
        }

        /// <remarks/>
        public string LOCATION {
            get {
                return this.lOCATIONField;
            }
            set {
                this.lOCATIONField = value;
            }
        }

        /// <remarks/>
        public string TRANSPORT_REMARK {
            get {
                return this.tRANSPORT_REMARKField;
            }
            set {
                this.tRANSPORT_REMARKField = value;
            }
        }
    }
}

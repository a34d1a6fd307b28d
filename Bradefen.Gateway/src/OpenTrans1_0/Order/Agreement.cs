namespace Bradefen.Gateway.OpenTrans1_0.Order {
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentrans.org/XMLSchema/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.opentrans.org/XMLSchema/1.0", IsNullable = false)]
    public class AGREEMENT {

        private string aGREEMENT_IDField;

        private string aGREEMENT_LINE_IDField;

        private string aGREEMENT_START_DATEField;

        private string aGREEMENT_END_DATEField;

        private string typeField;

        public string AGREEMENT_ID {
            get {
                return this.aGREEMENT_IDField;
            }
            set {
                this.aGREEMENT_IDField = value;
            }
        }

        public string AGREEMENT_LINE_ID {
            get {
                return this.aGREEMENT_LINE_IDField;
            }
            set {
                this.aGREEMENT_LINE_IDField = value;
            }
        }

        public string AGREEMENT_START_DATE {
            get {
                return this.aGREEMENT_START_DATEField;
            }
            set {
                this.aGREEMENT_START_DATEField = value;
            }
        }

        public string AGREEMENT_END_DATE {
            get {
                return this.aGREEMENT_END_DATEField;
            }
            set {
                this.aGREEMENT_END_DATEField = value;
            }
        }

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

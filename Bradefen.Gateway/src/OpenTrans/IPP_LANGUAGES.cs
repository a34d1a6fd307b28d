namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public class IPP_LANGUAGES {

        private LANGUAGE[] lANGUAGEField;

        private typeIPP_occurence occurenceField;

        private bool occurenceFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("LANGUAGE")]
        public LANGUAGE[] LANGUAGE {
            get {
                return this.lANGUAGEField;
            }
            set {
                this.lANGUAGEField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeIPP_occurence occurence {
            get {
                return this.occurenceField;
            }
            set {
                this.occurenceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool occurenceSpecified {
            get {
                return this.occurenceFieldSpecified;
            }
            set {
                this.occurenceFieldSpecified = value;
            }
        }
    }
}

namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public class IPP_OUTBOUND {

        private string iPP_OUTBOUND_FORMATField;

        private IPP_OUTBOUND_PARAMS iPP_OUTBOUND_PARAMSField;

        private IPP_URI[] iPP_URIField;

        public string IPP_OUTBOUND_FORMAT {
            get {
                return this.iPP_OUTBOUND_FORMATField;
            }
            set {
                this.iPP_OUTBOUND_FORMATField = value;
            }
        }

        public IPP_OUTBOUND_PARAMS IPP_OUTBOUND_PARAMS {
            get {
                return this.iPP_OUTBOUND_PARAMSField;
            }
            set {
                this.iPP_OUTBOUND_PARAMSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("IPP_URI")]
        public IPP_URI[] IPP_URI {
            get {
                return this.iPP_URIField;
            }
            set {
                this.iPP_URIField = value;
            }
        }
    }
}

namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public class IPP_DEFINITION {

        private string iPP_IDField;

        private IPP_TYPE iPP_TYPEField;

        private typePARTY_ID iPP_OPERATOR_IDREFField;

        private IPP_DESCR[] iPP_DESCRField;

        private IPP_OPERATION[] iPP_OPERATIONField;

        public string IPP_ID {
            get {
                return this.iPP_IDField;
            }
            set {
                this.iPP_IDField = value;
            }
        }

        public IPP_TYPE IPP_TYPE {
            get {
                return this.iPP_TYPEField;
            }
            set {
                this.iPP_TYPEField = value;
            }
        }

        public typePARTY_ID IPP_OPERATOR_IDREF {
            get {
                return this.iPP_OPERATOR_IDREFField;
            }
            set {
                this.iPP_OPERATOR_IDREFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("IPP_DESCR")]
        public IPP_DESCR[] IPP_DESCR {
            get {
                return this.iPP_DESCRField;
            }
            set {
                this.iPP_DESCRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("IPP_OPERATION")]
        public IPP_OPERATION[] IPP_OPERATION {
            get {
                return this.iPP_OPERATIONField;
            }
            set {
                this.iPP_OPERATIONField = value;
            }
        }
    }
}

namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public class IPP_OPERATION {

        private string iPP_OPERATION_IDField;

        private IPP_OPERATION_TYPE iPP_OPERATION_TYPEField;

        private IPP_OPERATION_DESCR[] iPP_OPERATION_DESCRField;

        private IPP_OUTBOUND[] iPP_OUTBOUNDField;

        private IPP_INBOUND[] iPP_INBOUNDField;

        public string IPP_OPERATION_ID {
            get {
                return this.iPP_OPERATION_IDField;
            }
            set {
                this.iPP_OPERATION_IDField = value;
            }
        }

        public IPP_OPERATION_TYPE IPP_OPERATION_TYPE {
            get {
                return this.iPP_OPERATION_TYPEField;
            }
            set {
                this.iPP_OPERATION_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("IPP_OPERATION_DESCR")]
        public IPP_OPERATION_DESCR[] IPP_OPERATION_DESCR {
            get {
                return this.iPP_OPERATION_DESCRField;
            }
            set {
                this.iPP_OPERATION_DESCRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("IPP_OUTBOUND")]
        public IPP_OUTBOUND[] IPP_OUTBOUND {
            get {
                return this.iPP_OUTBOUNDField;
            }
            set {
                this.iPP_OUTBOUNDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("IPP_INBOUND")]
        public IPP_INBOUND[] IPP_INBOUND {
            get {
                return this.iPP_INBOUNDField;
            }
            set {
                this.iPP_INBOUNDField = value;
            }
        }
    }
}

namespace Bradefen.Gateway.OpenTrans
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public partial class IPP {
        
        private string iPP_IDREFField;
        
        private string[] iPP_OPERATION_IDREFField;
        
        private string iPP_RESPONSE_TIMEField;
        
        private IPP_URI[] iPP_URIField;
        
        private IPP_PARAM[] iPP_PARAMField;
        
        public IPP() {
        }
        
        public string IPP_IDREF {
            get {
                return this.iPP_IDREFField;
            }
            set {
                this.iPP_IDREFField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("IPP_OPERATION_IDREF")]
        public string[] IPP_OPERATION_IDREF {
            get {
                return this.iPP_OPERATION_IDREFField;
            }
            set {
                this.iPP_OPERATION_IDREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string IPP_RESPONSE_TIME {
            get {
                return this.iPP_RESPONSE_TIMEField;
            }
            set {
                this.iPP_RESPONSE_TIMEField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("IPP_PARAM")]
        public IPP_PARAM[] IPP_PARAM {
            get {
                return this.iPP_PARAMField;
            }
            set {
                this.iPP_PARAMField = value;
            }
        }
    }
}

namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public class PARAMETER_DEFINITION {

        private string pARAMETER_SYMBOLField;

        private object itemField;

        private PARAMETER_ORIGIN pARAMETER_ORIGINField;

        private string pARAMETER_DEFAULT_VALUEField;

        private PARAMETER_MEANING pARAMETER_MEANINGField;

        private bool pARAMETER_MEANINGFieldSpecified;

        private string pARAMETER_ORDERField;

        public string PARAMETER_SYMBOL {
            get {
                return this.pARAMETER_SYMBOLField;
            }
            set {
                this.pARAMETER_SYMBOLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FREF", typeof(FREF))]
        [System.Xml.Serialization.XmlElementAttribute("PARAMETER_BASICS", typeof(PARAMETER_BASICS))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        public PARAMETER_ORIGIN PARAMETER_ORIGIN {
            get {
                return this.pARAMETER_ORIGINField;
            }
            set {
                this.pARAMETER_ORIGINField = value;
            }
        }

        public string PARAMETER_DEFAULT_VALUE {
            get {
                return this.pARAMETER_DEFAULT_VALUEField;
            }
            set {
                this.pARAMETER_DEFAULT_VALUEField = value;
            }
        }

        public PARAMETER_MEANING PARAMETER_MEANING {
            get {
                return this.pARAMETER_MEANINGField;
            }
            set {
                this.pARAMETER_MEANINGField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PARAMETER_MEANINGSpecified {
            get {
                return this.pARAMETER_MEANINGFieldSpecified;
            }
            set {
                this.pARAMETER_MEANINGFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PARAMETER_ORDER {
            get {
                return this.pARAMETER_ORDERField;
            }
            set {
                this.pARAMETER_ORDERField = value;
            }
        }
    }
}

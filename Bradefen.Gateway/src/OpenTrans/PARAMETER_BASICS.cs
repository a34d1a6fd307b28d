namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public class PARAMETER_BASICS {

        private PARAMETER_NAME[] pARAMETER_NAMEField;

        private PARAMETER_DESCR[] pARAMETER_DESCRField;

        private PARAMETER_UNIT[] pARAMETER_UNITField;

        [System.Xml.Serialization.XmlElementAttribute("PARAMETER_NAME")]
        public PARAMETER_NAME[] PARAMETER_NAME {
            get {
                return this.pARAMETER_NAMEField;
            }
            set {
                this.pARAMETER_NAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PARAMETER_DESCR")]
        public PARAMETER_DESCR[] PARAMETER_DESCR {
            get {
                return this.pARAMETER_DESCRField;
            }
            set {
                this.pARAMETER_DESCRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PARAMETER_UNIT")]
        public PARAMETER_UNIT[] PARAMETER_UNIT {
            get {
                return this.pARAMETER_UNITField;
            }
            set {
                this.pARAMETER_UNITField = value;
            }
        }
    }
}

namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public class FORMULA {

        private string fORMULA_IDField;

        private typeVERSION fORMULA_VERSIONField;

        private FORMULA_NAME[] fORMULA_NAMEField;

        private FORMULA_DESCR[] fORMULA_DESCRField;

        private typeSOURCE fORMULA_SOURCEField;

        private MIME[] mIME_INFOField;

        private TERM[] fORMULA_FUNCTIONField;

        private PARAMETER_DEFINITION[] pARAMETER_DEFINITIONSField;

        public string FORMULA_ID {
            get {
                return this.fORMULA_IDField;
            }
            set {
                this.fORMULA_IDField = value;
            }
        }

        public typeVERSION FORMULA_VERSION {
            get {
                return this.fORMULA_VERSIONField;
            }
            set {
                this.fORMULA_VERSIONField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FORMULA_NAME")]
        public FORMULA_NAME[] FORMULA_NAME {
            get {
                return this.fORMULA_NAMEField;
            }
            set {
                this.fORMULA_NAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FORMULA_DESCR")]
        public FORMULA_DESCR[] FORMULA_DESCR {
            get {
                return this.fORMULA_DESCRField;
            }
            set {
                this.fORMULA_DESCRField = value;
            }
        }

        public typeSOURCE FORMULA_SOURCE {
            get {
                return this.fORMULA_SOURCEField;
            }
            set {
                this.fORMULA_SOURCEField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("MIME", IsNullable=false)]
        public MIME[] MIME_INFO {
            get {
                return this.mIME_INFOField;
            }
            set {
                this.mIME_INFOField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("TERM", IsNullable=false)]
        public TERM[] FORMULA_FUNCTION {
            get {
                return this.fORMULA_FUNCTIONField;
            }
            set {
                this.fORMULA_FUNCTIONField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("PARAMETER_DEFINITION", IsNullable=false)]
        public PARAMETER_DEFINITION[] PARAMETER_DEFINITIONS {
            get {
                return this.pARAMETER_DEFINITIONSField;
            }
            set {
                this.pARAMETER_DEFINITIONSField = value;
            }
        }
    }
}

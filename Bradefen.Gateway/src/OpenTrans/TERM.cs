namespace Bradefen.Gateway.OpenTrans {
    using System.ComponentModel;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public class TERM {

        private string tERM_IDField;

        private string tERM_CONDITIONField;

        private string tERM_EXPRESSIONField;

        private TERMType typeField;

        public TERM() {
            this.typeField = TERMType.function;
        }

        public string TERM_ID {
            get {
                return this.tERM_IDField;
            }
            set {
                this.tERM_IDField = value;
            }
        }

        public string TERM_CONDITION {
            get {
                return this.tERM_CONDITIONField;
            }
            set {
                this.tERM_CONDITIONField = value;
            }
        }

        public string TERM_EXPRESSION {
            get {
                return this.tERM_EXPRESSIONField;
            }
            set {
                this.tERM_EXPRESSIONField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TERMType.function)]
        public TERMType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}

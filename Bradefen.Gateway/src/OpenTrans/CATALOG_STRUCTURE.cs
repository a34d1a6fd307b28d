namespace Bradefen.Gateway.OpenTrans {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005", IsNullable=false)]
    public class CATALOG_STRUCTURE {

        private string gROUP_IDField;

        private GROUP_NAME[] gROUP_NAMEField;

        private GROUP_DESCRIPTION[] gROUP_DESCRIPTIONField;

        private string pARENT_IDField;

        private string gROUP_ORDERField;

        private MIME[] mIME_INFOField;

        private udxCATALOGGROUP uSER_DEFINED_EXTENSIONSField;

        private KEYWORD[] kEYWORDField;

        private CATALOG_STRUCTUREType typeField;

        public string GROUP_ID {
            get {
                return this.gROUP_IDField;
            }
            set {
                this.gROUP_IDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("GROUP_NAME")]
        public GROUP_NAME[] GROUP_NAME {
            get {
                return this.gROUP_NAMEField;
            }
            set {
                this.gROUP_NAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("GROUP_DESCRIPTION")]
        public GROUP_DESCRIPTION[] GROUP_DESCRIPTION {
            get {
                return this.gROUP_DESCRIPTIONField;
            }
            set {
                this.gROUP_DESCRIPTIONField = value;
            }
        }

        public string PARENT_ID {
            get {
                return this.pARENT_IDField;
            }
            set {
                this.pARENT_IDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string GROUP_ORDER {
            get {
                return this.gROUP_ORDERField;
            }
            set {
                this.gROUP_ORDERField = value;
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

        public udxCATALOGGROUP USER_DEFINED_EXTENSIONS {
            get {
                return this.uSER_DEFINED_EXTENSIONSField;
            }
            set {
                this.uSER_DEFINED_EXTENSIONSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KEYWORD")]
        public KEYWORD[] KEYWORD {
            get {
                return this.kEYWORDField;
            }
            set {
                this.kEYWORDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CATALOG_STRUCTUREType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}

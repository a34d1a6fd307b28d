namespace Bradefen.Gateway.OpenTrans
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute("AGREEMENT", Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]    public class AGREEMENT1 {
        
        private string aGREEMENT_IDField;
        
        private string aGREEMENT_LINE_IDField;
        
        private string aGREEMENT_START_DATEField;
        
        private string aGREEMENT_END_DATEField;
        
        private typePARTY_ID sUPPLIER_IDREFField;
        
        private AGREEMENT_DESCR[] aGREEMENT_DESCRField;
        
        private MIME1[] mIME_INFOField;
        
        private string typeField;
        
        private string defaultField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public string AGREEMENT_ID {
            get {
                return this.aGREEMENT_IDField;
            }
            set {
                this.aGREEMENT_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public string AGREEMENT_LINE_ID {
            get {
                return this.aGREEMENT_LINE_IDField;
            }
            set {
                this.aGREEMENT_LINE_IDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public string AGREEMENT_START_DATE {
            get {
                return this.aGREEMENT_START_DATEField;
            }
            set {
                this.aGREEMENT_START_DATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public string AGREEMENT_END_DATE {
            get {
                return this.aGREEMENT_END_DATEField;
            }
            set {
                this.aGREEMENT_END_DATEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public typePARTY_ID SUPPLIER_IDREF {
            get {
                return this.sUPPLIER_IDREFField;
            }
            set {
                this.sUPPLIER_IDREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AGREEMENT_DESCR")]
        public AGREEMENT_DESCR[] AGREEMENT_DESCR {
            get {
                return this.aGREEMENT_DESCRField;
            }
            set {
                this.aGREEMENT_DESCRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("MIME", IsNullable=false)]
        public MIME1[] MIME_INFO {
            get {
                return this.mIME_INFOField;
            }
            set {
                this.mIME_INFOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @default {
            get {
                return this.defaultField;
            }
            set {
                this.defaultField = value;
            }
        }
    }
}

namespace Bradefen.Gateway.OpenTrans {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentrans.org/XMLSchema/2.1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentrans.org/XMLSchema/2.1", IsNullable=false)]
    public partial class MANUFACTURER_INFO {
        
        private typePARTY_ID mANUFACTURER_IDREFField;
        
        private string mANUFACTURER_PIDField;
        
        private MANUFACTURER_TYPE_DESCR[] mANUFACTURER_TYPE_DESCRField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public typePARTY_ID MANUFACTURER_IDREF {
            get {
                return this.mANUFACTURER_IDREFField;
            }
            set {
                this.mANUFACTURER_IDREFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.bmecat.org/bmecat/2005")]
        public string MANUFACTURER_PID {
            get {
                return this.mANUFACTURER_PIDField;
            }
            set {
                this.mANUFACTURER_PIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MANUFACTURER_TYPE_DESCR", Namespace="http://www.bmecat.org/bmecat/2005")]
        public MANUFACTURER_TYPE_DESCR[] MANUFACTURER_TYPE_DESCR {
            get {
                return this.mANUFACTURER_TYPE_DESCRField;
            }
            set {
                this.mANUFACTURER_TYPE_DESCRField = value;
            }
        }
    }
}
